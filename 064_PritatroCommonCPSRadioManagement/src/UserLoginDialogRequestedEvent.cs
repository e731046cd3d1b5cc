using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays the Login Dialog.
	/// </summary>
	public class UserLoginDialogRequestedEvent : CompositePresentationEvent<UserLoginContext> { }
}
