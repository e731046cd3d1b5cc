using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the dialog that chooses the language packs of PCR templates.
    /// </summary>
    public class ShowSelectPCRLanguagePackDialogRequestedEvent : CompositePresentationEvent<SelectPCRLanguagePackContext> { }
}
