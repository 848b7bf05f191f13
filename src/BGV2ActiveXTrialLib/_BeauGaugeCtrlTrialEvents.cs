/*
 * Declares the outgoing dispatch interface that the gauge control calls to raise events.
 * _BeauGaugeCtrlTrialEvents_SinkHelper implements it and forwards each ValueChange call to the
 * handler it holds.
 */
using System.Runtime.InteropServices;

namespace BGV2ActiveXTrialLib
{
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("1F6BC7D1-80A6-44E8-B596-3BA44D52CD10")]
    [ComImport()]
    public interface _BeauGaugeCtrlTrialEvents
    {
        
        /// <summary>
        /// The control invokes this by dispatch ID 1, passing the value's name as a BSTR and the
        /// value itself as a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void ValueChange([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName, double fValue);
    }
}
