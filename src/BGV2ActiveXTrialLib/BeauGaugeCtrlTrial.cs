/*
 * Declares the COM-imported gauge interface that joins the control's methods with its ValueChange
 * event, and names the coclass that `new` creates.
 */
using System.Runtime.InteropServices;

namespace BGV2ActiveXTrialLib
{
    [ComImport]
    [System.Runtime.InteropServices.GuidAttribute("D9381619-E4E3-4163-9431-FA71157A0F10")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(BeauGaugeCtrlTrialClass))]
    public interface BeauGaugeCtrlTrial : _BeauGaugeCtrlTrial, _BeauGaugeCtrlTrialEvents_Event
    {
    }
}
