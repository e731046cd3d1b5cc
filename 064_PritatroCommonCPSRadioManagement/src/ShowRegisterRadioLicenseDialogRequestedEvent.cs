using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays the register Radio License Dialog.
	/// </summary>
	public class ShowRegisterRadioLicenseDialogRequestedEvent : CompositePresentationEvent<RegisterRadioLicenseContext> { }
}
