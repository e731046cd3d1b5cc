using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event indicates that new items have been added to popup window from another module.
	/// </summary>
	public class PopupPaneNewItemAddedEvent : CompositePresentationEvent<DockPanelNames> { }
}
