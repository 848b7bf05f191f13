/*
 * Declares the managed wrapper for a creatable ActiveX gauge control, identified to COM by its
 * class GUID and given no generated class interface of its own. Calls are made through the
 * dispatch interface _BeauGaugeCtrlTrial, whose members are repeated here with the same dispatch
 * IDs. Events come from _BeauGaugeCtrlTrialEvents, which is named in the null-delimited
 * source-interface list. Every member is extern, so the runtime forwards each call to the
 * underlying COM object instead of running managed code.
 */
using System.Runtime.InteropServices;

namespace BGV2ActiveXTrialLib
{
    /// <summary>
    /// Summary description for BeauGaugeCtrlTrialClass.
    /// </summary>
    [ComImport]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("E6E4F07D-732F-4E80-9497-BFD7403DEE10")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("BGV2ActiveXTrialLib._BeauGaugeCtrlTrialEvents" +
        "\0\0")]
    public class BeauGaugeCtrlTrialClass : _BeauGaugeCtrlTrial, BeauGaugeCtrlTrial, _BeauGaugeCtrlTrialEvents_Event
    {

        /// <summary>
        /// Dispatch ID -552 is the standard automation ID for an About box. Keep each ID in this
        /// class equal to the one on _BeauGaugeCtrlTrial, because the control matches every call to
        /// its member by this number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// Dispatch ID 3 is not used, both here and on the interface, so the IDs go from 2 straight
        /// to 4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void SetBackgroundColor(int nR, int nG, int nB);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int GetCtrlPtr();

        /// <summary>
        /// sName is sent as a COM BSTR. The int result comes straight from the control, and nothing
        /// in this library interprets it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int SetValue([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName, double fValue);

        /// <summary>
        /// Like SetValue, this takes a BSTR name first and passes the control's int result back
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern int AddPlotPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName, double x, double y);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern int ClearPlot();
        /// <summary>
        /// Each of the four strings is marshaled as its own BSTR. This library gives no meaning to
        /// the strings or to the int returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern int InitLicense([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string s1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string s2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string s3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string s4);

        /// <summary>
        /// Handlers are declared through _BeauGaugeCtrlTrialEvents_Event. The provider class that
        /// implements that interface advises a new sink helper for each added handler at the
        /// control's connection point for _BeauGaugeCtrlTrialEvents. Removing a handler unadvises
        /// only the first sink whose delegate equals it. When the last sink goes, the connection
        /// point is released.
        /// </summary>
        public virtual extern event _BeauGaugeCtrlTrialEvents_ValueChangeEventHandler ValueChange;
    }
}
