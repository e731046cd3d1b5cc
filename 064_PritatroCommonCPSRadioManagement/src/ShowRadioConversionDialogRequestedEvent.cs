using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;


namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays the Radio Conversion Tool Dialog.
	/// </summary>
	public class ShowRadioConversionDialogRequestedEvent : CompositePresentationEvent<RadioConversionContext> { }
}
