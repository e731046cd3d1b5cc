using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays the Modify Codeplug Password Dialog.
	/// </summary>
	public class ShowModifyCodeplugPasswordRequestedEvent : CompositePresentationEvent<ModifyCodeplugPasswordContext> { }
}
