using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays the register Application License Dialog.
	/// </summary>
	public class ShowRegisterApplicationLicenseDialogRequestedEvent : CompositePresentationEvent<RegisterApplicationLicenseContext> { }
}
