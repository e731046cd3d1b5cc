using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event indicates a request to activate a Docked Pane
	/// </summary>
	public class ActivateDockedPaneRequestedEvent : CompositePresentationEvent<DockPanelNames> { }
}
