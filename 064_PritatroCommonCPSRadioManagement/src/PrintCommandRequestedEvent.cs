using System;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that a request was sent to execute the Print Command
    /// </summary>
    public class PrintCommandRequestedEvent : Microsoft.Practices.Prism.Events.CompositePresentationEvent<Object> { }
}
