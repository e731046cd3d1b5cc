using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event displays the Move Device Dialog.
    /// </summary>
    public class ShowMoveDeviceDialogRequestedEvent : CompositePresentationEvent<MoveDeviceContext> { }
}
