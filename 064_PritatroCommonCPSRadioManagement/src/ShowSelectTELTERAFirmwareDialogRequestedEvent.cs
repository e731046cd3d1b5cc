using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the dialog that picks the firmware of TELTERA devices.
    /// </summary>
    public class ShowSelectTELTERAFirmwareDialogRequestedEvent : CompositePresentationEvent<SelectTELTERAFirmwareContext> { }
}
