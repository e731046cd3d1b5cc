using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays the Scan Wi-Fi Password Dialog.
	/// </summary>
	public class ShowWiFiPasswordValidationDialogRequestedEvent : CompositePresentationEvent<WiFiPasswordValidationContext> { }
}
