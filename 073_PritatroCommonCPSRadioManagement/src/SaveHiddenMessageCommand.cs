/*
 * Copies the two hidden warning message settings from a SettingsContext into the user
 * configuration and saves it; the command is always enabled.
 */
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Command for save settings
    /// </summary>
    internal class SaveHiddenMessageCommand : CommandBase
    {

        public override bool CanExecute(params object[] paras)
        {
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {

            // Any call other than a single SettingsContext parameter skips the save but still
            // returns true.
            if (paras.Length == 1 && paras[0] is SettingsContext)
            {
                UserConfig.Settings.HiddenWarningMessageCapacityMaxFeatureRegister = (paras[0] as SettingsContext).HiddenMessage.HiddenCapMaxRegisterWarningMessage;
                UserConfig.Settings.HiddenWarningMessageTemplateRadios  = (paras[0] as SettingsContext).HiddenMessage.HiddenWarningMessageTemplateRadios;

                UserConfig.Settings.Save();
            }

            return true;
        }
    }
}
