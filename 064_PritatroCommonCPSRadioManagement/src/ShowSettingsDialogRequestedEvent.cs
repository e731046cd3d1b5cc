using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays the Settings Dialog.
	/// </summary>
    public class ShowSettingsDialogRequestedEvent : CompositePresentationEvent<SettingsContext> { }
}
