using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays the Import LanguagePack Dialog.
	/// </summary>
	public class ShowImportLanguagePackDialogRequestedEvent : CompositePresentationEvent<ImportLanguagePackContext> { }
}
