using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event indicates a request to close Radio Management.
	/// </summary>
    public class CloseRadioManagementRequestedEvent : CompositePresentationEvent<object> { }
}
