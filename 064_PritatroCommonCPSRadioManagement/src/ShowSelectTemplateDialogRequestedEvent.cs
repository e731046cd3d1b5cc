using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays the Select Template Dialog.
	/// </summary>
    public class ShowSelectTemplateDialogRequestedEvent : CompositePresentationEvent<SelectTemplateContext> { }
}
