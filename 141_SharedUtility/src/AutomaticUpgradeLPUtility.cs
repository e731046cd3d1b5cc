using CommonUtility;
using Pritatro.CommonCPS.Server.EntityModel;

namespace SharedUtility
{
    /// <summary>
    /// Whether a template's language pack can go to a radio with the given firmware.
    /// </summary>
    public static class AutomaticUpgradeLPUtility
    {
        /// <summary>
        /// A template without a language pack fits any firmware.
        /// </summary>
        public static bool ValidateLanguagePackForApplyTemplateToRadio(APXTemplate template, string firmwareVersion)
        {
            if (template == null || template.ASTROLanguagePack == null)
            {
                return true;
            }
            return ASTROLanguageUtility.Instance.IsSupportedLanguagePack(firmwareVersion, template.ASTROLanguagePack.LpID);
        }
    }
}
