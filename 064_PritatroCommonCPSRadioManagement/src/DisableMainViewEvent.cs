using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event indicates a request to disable the view.
	/// </summary>
	public class DisableMainViewEvent : CompositePresentationEvent<object> { }
}
