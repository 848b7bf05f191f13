namespace BGV2ActiveXTrialLib
{
    
    /// <summary>
    /// The events of the _BeauGaugeCtrlTrialEvents interface, raised through _BeauGaugeCtrlTrialEvents_EventProvider
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_BeauGaugeCtrlTrialEvents), typeof(_BeauGaugeCtrlTrialEvents_EventProvider))]
    public interface _BeauGaugeCtrlTrialEvents_Event
    {
        /// <summary>
        /// ComEventInterface routes adding or removing a handler here to
        /// _BeauGaugeCtrlTrialEvents_EventProvider, which advises one COM sink per handler.
        /// </summary>
        event _BeauGaugeCtrlTrialEvents_ValueChangeEventHandler ValueChange;
    }
}
