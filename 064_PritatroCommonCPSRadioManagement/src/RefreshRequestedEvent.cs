using System;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that a request was sent to refresh.
    /// </summary>
    public class RefreshRequestedEvent : Microsoft.Practices.Prism.Events.CompositePresentationEvent<Object> { }
}
