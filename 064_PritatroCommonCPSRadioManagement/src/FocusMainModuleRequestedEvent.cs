using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event indicates a request to focus the main module.
	/// </summary>
	public class FocusMainModuleRequestedEvent : CompositePresentationEvent<object> { }
}
