using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Import Language Pack dialog.
    /// </summary>
    public class ImportLanguagePackContext : ContextBase
    {
        /// <summary>
        /// The language packs offered for import.
        /// </summary>
        public ObservableCollection<ImportedLanguagePack> LanguagePacks { get; set; }

        /// <summary>
        /// The packs the user picked.
        /// </summary>
        public ObservableCollection<ImportedLanguagePack> SelectedLanguagePacks { get; set; }
    }
}
