using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;


namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event is used to Confirm an Action from the User.
	/// </summary>
    public class ShowRetryDialogRequestedEvent : CompositePresentationEvent<RetryConfirmation> { }
}
