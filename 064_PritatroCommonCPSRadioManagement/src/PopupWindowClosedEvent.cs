using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that a popup window was closed.
    /// </summary>
    public class PopupWindowClosedEvent : CompositePresentationEvent<string> { }
}
