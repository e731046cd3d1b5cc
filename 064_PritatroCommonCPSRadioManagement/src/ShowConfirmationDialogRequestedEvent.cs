using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event is used to Confirm an Action from the User.
	/// </summary>
	public class ShowConfirmationDialogRequestedEvent : CompositePresentationEvent<Confirmation> { }
}
