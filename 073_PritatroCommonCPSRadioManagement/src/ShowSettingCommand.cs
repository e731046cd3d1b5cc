/*
 * Fills a new SettingsContext from the stored user configuration, shows the settings dialog with
 * it, and returns whether the context was marked as saved. IsSaved starts as false, so unless
 * something sets it on this model during the dialog, the result is false.
 */
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class ShowSettingCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            var model = new SettingsContext();

            model.Connection.Address = UserConfig.Settings.ServerAddress;
            model.Connection.Port = UserConfig.Settings.ServerPort;

            model.DealerInfo.Left = UserConfig.Settings.DealerInfoLeft;
            model.DealerInfo.Center = UserConfig.Settings.DealerInfoMiddle;
            model.DealerInfo.Right = UserConfig.Settings.DealerInfoRight;

            bool uploadToServer;
            // A missing or unparsable value leaves uploadToServer false, so log upload is then off.
            bool.TryParse(UserConfig.Settings.UploadLogToServer, out uploadToServer);
            model.LogSetting.UploadToServer = uploadToServer;
            // The restart option always starts at no restart, whatever the stored settings hold.
            model.LogSetting.RestartOption = RestartOptions.OiptionNoRestart;

            model.HiddenMessage.HiddenCapMaxRegisterWarningMessage = UserConfig.Settings.HiddenWarningMessageCapacityMaxFeatureRegister;
            model.HiddenMessage.HiddenWarningMessageTemplateRadios = UserConfig.Settings.HiddenWarningMessageTemplateRadios;

            model.IsSaved = false;

            // The runtime cancel flag is cleared before the dialog opens, so a value left from an
            // earlier run does not carry over.
            RuntimeInfo.IsCancelled = false;

            Interaction.ShowSettingsDialog(model);

            return model.IsSaved;
        }


    }
}
