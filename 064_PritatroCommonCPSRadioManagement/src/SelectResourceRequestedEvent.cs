using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event is used in the navigation tree view to notify that the resource tree should be redirected to a certain path.
    /// </summary>
    public class SelectResourceRequestedEvent : CompositePresentationEvent<string> { }
}
