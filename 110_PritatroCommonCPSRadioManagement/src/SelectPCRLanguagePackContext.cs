using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The dialog that chooses the language packs of PCR templates: the packs offered, those
    /// chosen, and (through the base) the templates and the radios they apply to.
    /// </summary>
    public class SelectPCRLanguagePackContext : ApplyTemplatetoRelatedRadiosContext
    {
        public ObservableCollection<LanguagePack> LanguagePacks { get; set; }

        public ObservableCollection<LanguagePack> SelectedLanguagePacks { get; set; }
    }
}
