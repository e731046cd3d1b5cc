using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays a notification to User.
	/// </summary>
    public class ShowNotificationDialogRequestedEvent : CompositePresentationEvent<Notification> { }
}
