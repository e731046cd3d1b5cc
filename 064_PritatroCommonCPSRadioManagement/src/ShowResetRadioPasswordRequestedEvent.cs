using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays the Reset Radio Password Dialog.
	/// </summary>
    public class ShowResetRadioPasswordRequestedEvent : CompositePresentationEvent<ResetRadioPasswordContext> { }
}
