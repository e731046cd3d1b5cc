using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that a request was sent to reload the resource for given view.
    /// </summary>
    public class ReloadResourceRequestedEvent : CompositePresentationEvent<string> { }
}
