using System;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that information has changed and should be reported in the output pane.
    /// </summary>
    public class ReportInformationRequestedEvent : Microsoft.Practices.Prism.Events.CompositePresentationEvent<String> { }
}
