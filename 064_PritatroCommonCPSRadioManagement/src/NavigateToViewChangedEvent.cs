using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event indicates that the NavigateToView is changed.
	/// </summary>
    public class NavigateToViewChangedEvent : CompositePresentationEvent<string> { }
}
