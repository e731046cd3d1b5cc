using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Select Language Packs dialog: the packs offered and those chosen.
    /// </summary>
    public class AddLPContext : AddSetsContext
    {
        public ObservableCollection<LanguagePackItems> LPCollection { get; set; }

        public ObservableCollection<LanguagePackItems> SelectedLPs { get; set; }

        /// <summary>
        /// A language pack as the dialog lists it.
        /// </summary>
        public class LanguagePackItems : UIModelBase
        {
            public string Id { get; set; }

            public string Name { get; set; }
        }
    }
}
