using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event is used to notify the specific View that it is going to be shown.
    /// </summary>
    public class NavigateToViewRequestedEvent : CompositePresentationEvent<string> { }
}
