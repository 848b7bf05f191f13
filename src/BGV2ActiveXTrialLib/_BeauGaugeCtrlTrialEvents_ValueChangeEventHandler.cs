namespace BGV2ActiveXTrialLib
{
    
    /// <summary>
    /// Summary for _BeauGaugeCtrlTrialEvents_ValueChangeEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _BeauGaugeCtrlTrialEvents_ValueChangeEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName, double fValue);
}
