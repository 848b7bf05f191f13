namespace BGV2ActiveXTrialLib
{
    
    /// <summary>
    /// Helper Class to manage the COM connection and disconnection & delegate to the _BeauGaugeCtrlTrialEvents events interface
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _BeauGaugeCtrlTrialEvents_SinkHelper : _BeauGaugeCtrlTrialEvents
    {
        /// <summary>
        /// The ValueChange Delegate Helper Class
        /// </summary>
        public _BeauGaugeCtrlTrialEvents_ValueChangeEventHandler m_ValueChangeDelegate;
        
        /// <summary>
        /// The delegate handler's cookie
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The ValueChange Event Handler
        /// </summary>
        /// <param name="sName">The name of the gauge value.</param>
        /// <param name="fValue">The value.</param>
        public void ValueChange(string sName, double fValue)
        {
            // If no handler is attached, the event is dropped rather than throwing a
            // NullReferenceException back into the calling control.
            if ((this.m_ValueChangeDelegate != null))
            {
                this.m_ValueChangeDelegate(sName, fValue);
            }
        }

        /// <summary>
        /// Initializes the helper class's internal variables
        /// </summary>
        internal _BeauGaugeCtrlTrialEvents_SinkHelper()
        {
            // This holds the connection-point cookie, which is needed later to disconnect. It
            // stays zero until a connection is made.
            this.m_dwCookie = 0;
            this.m_ValueChangeDelegate = null;
        }
    }
}
