/*
 * Stores the language chosen in the settings dialog in the upgrade config and tells the user when
 * the change will take effect. CanExecute and ExecuteCmd use the same two-part test to decide
 * whether a new language code is needed.
 */
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Globalization;
using System.Linq;
using Res = Pritatro.CommonCPS.ResourceRepository.Resources;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class ChangeRMAppLanguageCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if (paras[0] is SettingsContext)
            {
                var lang = (paras[0] as SettingsContext).Language;
                // The command is enabled when the user picked a different language, or when the
                // dialog's initial language does not match the culture the resources currently
                // use.
                return !String.Equals(lang.SelectedLanguage, lang.InitialLanguageSelection, StringComparison.Ordinal) || !String.Equals(lang.InitialLanguageSelection, Res.Culture.NativeName, StringComparison.Ordinal);
            }
            return false;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if(paras.Length == 1 && paras[0] is SettingsContext)
            {
                var langContext = (paras[0] as SettingsContext).Language;
                // The code stays empty when neither condition holds, and that empty code is what
                // gets saved.
                string selectedlangCode = string.Empty;
                if (!String.Equals(langContext.SelectedLanguage, langContext.InitialLanguageSelection, StringComparison.Ordinal) || !String.Equals(langContext.InitialLanguageSelection, Res.Culture.NativeName, StringComparison.Ordinal))
                {
                    CultureInfo _mainCulture = new CultureInfo(AppLanguage.MainAssemblyCulture);
                    string mainAssemblyCultureLang = "en";
                    // A selection containing the main assembly culture's native name maps to "en".
                    // Any other display name is turned into a code through the AppLanguage lookup.
                    if (langContext.SelectedLanguage.Contains(_mainCulture.NativeName))
                    {
                        selectedlangCode = mainAssemblyCultureLang;
                    }
                    else
                    {
                        selectedlangCode = AppLanguage.GetInstance()[langContext.SelectedLanguage];
                    }
                }

                //update settings of applicationUserForUpgradeConfig.config
                try
                {
                    // Errors while writing the config are swallowed, so the notification below
                    // still appears even if nothing was saved.
                    AppLanguage.GetInstance().SaveAppUserForUpgradeConfig(selectedlangCode);
                }
                catch (Exception)
                {
                }

                InteractionFactory.GetInstance().ShowNotificationDialog(Res.RMC_Language_changes_will_go_into, Res.RMC_Connection_Language);

            }

            return true;
        }
    }
}
