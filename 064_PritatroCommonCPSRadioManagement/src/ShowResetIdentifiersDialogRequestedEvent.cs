using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
	/// <summary>
	/// This event displays the Reset Identifiers Dialog.
	/// </summary>
	public class ShowResetIdentifiersDialogRequestedEvent : CompositePresentationEvent<ResetIdentifiersContext> { }
}
