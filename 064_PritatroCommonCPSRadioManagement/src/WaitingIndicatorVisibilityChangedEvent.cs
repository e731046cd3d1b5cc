using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event indicates whether the waiting indicator is visible or not.
	/// </summary>
    public class WaitingIndicatorVisibilityChangedEvent : CompositePresentationEvent<bool> { }
}
