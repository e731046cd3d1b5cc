using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays Error Message Dialog.
	/// </summary>
    public class ShowErrorMessageDialogRequestedEvent : CompositePresentationEvent<ErrorMessageContext> { }
}
