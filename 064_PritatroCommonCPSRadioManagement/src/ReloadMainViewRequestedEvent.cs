using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that a request was sent to reload main view.
    /// The main view is identified by string.
    /// </summary>
    public class ReloadMainViewRequestedEvent : CompositePresentationEvent<string> { }
}
