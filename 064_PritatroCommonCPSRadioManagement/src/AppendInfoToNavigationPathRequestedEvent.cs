using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that some create/edit/delete views have generated a new information 
    /// that should append to the navigation path.
    /// </summary>
    public class AppendInfoToNavigationPathRequestedEvent : CompositePresentationEvent<string> { }
}
