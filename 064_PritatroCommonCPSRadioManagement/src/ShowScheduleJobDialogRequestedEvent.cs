using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays the Scheduling Job Dialog.
	/// </summary>
	public class ShowScheduleJobDialogRequestedEvent : CompositePresentationEvent<ScheduleJobContext> { }
}
