using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Published by the home set editor when its activity item selection is cleared.
    /// </summary>
    public class ActivityItemSelectedEvent : CompositePresentationEvent<object> { }
}
