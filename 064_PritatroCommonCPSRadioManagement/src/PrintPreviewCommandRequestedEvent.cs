using System;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that a request was sent to execute the PrintPreview Command
    /// </summary>
    public class PrintPreviewCommandRequestedEvent : Microsoft.Practices.Prism.Events.CompositePresentationEvent<Object> { }
}
