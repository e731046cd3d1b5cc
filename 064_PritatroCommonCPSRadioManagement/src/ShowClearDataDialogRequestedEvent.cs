using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays the Clear Data Dialog.
	/// </summary>
	public class ShowClearDataDialogRequestedEvent : CompositePresentationEvent<ClearOldDBContext> { }
}
