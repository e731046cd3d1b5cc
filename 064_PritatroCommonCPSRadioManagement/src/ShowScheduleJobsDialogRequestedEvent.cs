using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays the Schedule multiple job Dialog.
	/// </summary>
    public class ShowScheduleJobsDialogRequestedEvent : CompositePresentationEvent<object> { }
}
