using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Published when the tag of the given docked pane needs updating.
    /// </summary>
    public class NeedUpdateValidationPaneTagRequestedEvent : CompositePresentationEvent<DockPanelNames> { }
}
