using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers select a field of a set; the array holds the set and the field to go to.
    /// </summary>
    public class GoToSetFieldRequestedEvent : CompositePresentationEvent<object[]> { }
}
