using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;


namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays the Template Conversion Dialog.
	/// </summary>
    public class ShowTemplateConversionDialogRequestedEvent : CompositePresentationEvent<TemplateConversionContext> { }
}
