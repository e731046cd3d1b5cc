using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays the About Window.
	/// </summary>
	public class ShowAboutDialogRequestedEvent : CompositePresentationEvent<object> { }
}
