using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event indicates a request to change the Configuration Name on the View.
	/// </summary>
	public class UpdateConfigurationNameRequestedEvent : CompositePresentationEvent<object> { }
}
