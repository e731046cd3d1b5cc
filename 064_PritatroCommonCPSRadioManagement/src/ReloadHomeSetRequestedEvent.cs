using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers reload the home set editor; the array holds the activity set and then the home set.
    /// </summary>
    public class ReloadHomeSetRequestedEvent : CompositePresentationEvent<object[]> { }
}
