using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers update the tag of the given docked pane.
    /// </summary>
    public class UpdateValidationPaneTagRequestedEvent : CompositePresentationEvent<DockPanelNames> { }
}
