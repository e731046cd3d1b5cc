/*
 * Builds the list of languages the user can pick from and chooses the initial selection at
 * construction. The constructor must create the collection before filling it, and only then choose
 * the default. The default search reads the same AppLanguage pairs whose keys were listed. Keys of
 * those pairs are display names shown in the list, and values are culture names matched against
 * the configured or current culture.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class Langauge : UIModelBase
    {
        public Langauge()
        {
            // PopulateSupportedLanguages adds to this collection through SupportedLanguages, so it
            // has to exist first.
            supportedLanguages = new ObservableCollection<string>();
            PopulateSupportedLanguages();
            InitialDefaultSelectedLanguage();
        }

        #region Public Properties

        /// <summary>
        /// The setter stores without notification; after construction the value equals
        /// SelectedLanguage, and the two differ only once the selection is changed.
        /// </summary>
        public string InitialLanguageSelection
        {
            get
            {
                return initialLanguageSelection;
            }

            set
            {
                if (value != initialLanguageSelection)
                {
                    initialLanguageSelection = value;
                }
            }
        }

        public ObservableCollection<string> SupportedLanguages
        {
            get
            {
                return supportedLanguages;
            }

            set
            {
                if (supportedLanguages != value)
                {
                    supportedLanguages = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => SupportedLanguages);
                    }
                }
            }
        }

        public string SelectedLanguage
        {
            get
            {
                return selectedLanguage;
            }

            set
            {
                if (selectedLanguage != value)
                {
                    selectedLanguage = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => SelectedLanguage);
                    }
                }
            }
        }

        #endregion

        #region Private Methods

        private string initialLanguageSelection;
        private ObservableCollection<string> supportedLanguages;
        private string selectedLanguage;
        private void PopulateSupportedLanguages()
        {
            AppLanguage appLanguage = AppLanguage.GetInstance();
            // The main assembly culture's native name is always the first entry, ahead of any
            // plugin language.
            CultureInfo cultureInfo = new CultureInfo(AppLanguage.MainAssemblyCulture);

            //Add Main language
            SupportedLanguages.Add(cultureInfo.NativeName);

            //Add plugin languages
            if (appLanguage.Count > 0)
            {
                foreach (System.Collections.Generic.KeyValuePair<string, string> kv in appLanguage)
                {
                    // Pairs with a null key are skipped, so they never appear as choices.
                    if (kv.Key!=null)
                    {
                        SupportedLanguages.Add(kv.Key);
                    }
                }
            }
        }

        /// <summary>
        /// First read from App/User config files.
        /// If not set, read from Resources.Culture.Name.
        /// If no matching language is found, the main assembly culture is used.
        /// </summary>
        private void InitialDefaultSelectedLanguage()
        {
            // A configured default wins; otherwise a resource culture name containing "es" or "ar"
            // anywhere is cut to its first two characters, e.g. "es-MX" gives "es", and any other
            // name such as "fr-FR" is kept whole.
            AppLanguage appLanguage = AppLanguage.GetInstance();

            //Default as RMCLanglage in App.config(cultureName)
            if (!string.IsNullOrEmpty(appLanguage.DefaultRMCLanguage))
            {
                initialLanguageSelection = appLanguage.DefaultRMCLanguage;
            }
            else if (Resources.Culture.Name.Contains("es") || Resources.Culture.Name.Contains("ar"))
            {
                //Default as the language part of the resource culture.
                initialLanguageSelection = Resources.Culture.Name.Substring(0, 2);
            }
            else
            {
                //Default as the resource culture.
                initialLanguageSelection = Resources.Culture.Name;
            }

            bool foundCultureName=false;
            // The first pair whose value equals the chosen culture name wins; for example a value
            // of "es" selects the key paired with "es".
            foreach (System.Collections.Generic.KeyValuePair<string,string> kv in appLanguage)
            {
                if (kv.Value==initialLanguageSelection)
                {
                    SelectedLanguage=kv.Key;
                    foundCultureName = true;
                    break;
                }
            }

            // With no match, e.g. "fr-FR" absent from the pairs, the selection falls back to the
            // main culture's native name, the first list entry.
            if (!foundCultureName)
            {
                CultureInfo cultureInfo = new CultureInfo(AppLanguage.MainAssemblyCulture);
                SelectedLanguage = cultureInfo.NativeName;
            }
            // From here on the initial selection holds the display name rather than the culture
            // name.
            initialLanguageSelection = SelectedLanguage;
        }

        #endregion
    }
}
