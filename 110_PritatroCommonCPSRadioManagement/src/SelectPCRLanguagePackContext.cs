using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Dialog context for choosing the language packs of PCR templates. It carries on as the
    /// context of the related-radios dialog when radios use the templates, so it is one.
    /// </summary>
    public class SelectPCRLanguagePackContext : ApplyTemplatetoRelatedRadiosContext
    {
        private ObservableCollection<LanguagePack> languagePacks = new ObservableCollection<LanguagePack>();
        private ObservableCollection<LanguagePack> selectedLanguagePacks = new ObservableCollection<LanguagePack>();

        public ObservableCollection<LanguagePack> LanguagePacks
        {
            get { return languagePacks; }
            set
            {
                if (value != languagePacks)
                {
                    languagePacks = value;
                    RaisePropertyChanged(() => LanguagePacks);
                }
            }
        }

        public ObservableCollection<LanguagePack> SelectedLanguagePacks
        {
            get { return selectedLanguagePacks; }
            set
            {
                if (value != selectedLanguagePacks)
                {
                    selectedLanguagePacks = value;
                    RaisePropertyChanged(() => SelectedLanguagePacks);
                }
            }
        }
    }
}
