using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that a request was sent to close popup view.
    /// </summary>
    public class ClosePopupWindowRequestedEvent : CompositePresentationEvent<string> { }
}
