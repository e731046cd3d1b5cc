using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that a request was sent to clean the cached data for given view.
    /// </summary>
    public class CleanViewCacheDataRequestedEvent : CompositePresentationEvent<string> { }
}
