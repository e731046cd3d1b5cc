using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays the Change Password Dialog.
	/// </summary>
	public class ChangePasswordDialogRequestedEvent : CompositePresentationEvent<ChangePasswordContext> { }
}
