using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays Update Application Log Setting Dialog.
	/// </summary>
	public class ShowUpdateLogSettingRequestedEvent : CompositePresentationEvent<LogSetting> { }
}
