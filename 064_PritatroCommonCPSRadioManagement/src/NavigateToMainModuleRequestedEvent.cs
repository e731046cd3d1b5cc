using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that a navigate to main module request was sent.
    /// </summary>
    public class NavigateToMainModuleRequestedEvent : CompositePresentationEvent<string> { }
}
