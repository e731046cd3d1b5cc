using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers go back to the view of the sets.
    /// </summary>
    public class GoToSetViewRequestedEvent : CompositePresentationEvent<object> { }
}
