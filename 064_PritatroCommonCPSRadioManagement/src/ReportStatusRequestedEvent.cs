using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that status update has been requested and will be displayed on the state bar.
    /// </summary>
    public class ReportStatusRequestedEvent : CompositePresentationEvent<string> { }
}
