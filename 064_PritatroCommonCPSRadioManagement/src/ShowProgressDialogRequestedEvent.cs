using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays the Progress Dialog.
	/// </summary>
	public class ShowProgressDialogRequestedEvent : CompositePresentationEvent<ProgressContext> { }
}
