using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays the select ASK for CFS Dialog.
	/// </summary>
	public class ShowSelectASKForCFSDialogRequestedEvent : CompositePresentationEvent<SelectASKForCFSContext> { }
}
