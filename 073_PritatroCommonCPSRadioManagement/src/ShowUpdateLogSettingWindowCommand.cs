/*
 * Raises the request to show the log upload setting window, but only when uploading is off and the
 * user has not ticked the option to hide that dialog.
 */
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class ShowUpdateLogSettingWindowCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            // Requires exactly one argument whose runtime type is exactly LogSetting, so an
            // instance of a subclass is rejected.
            if (paras.Length == 1 && paras[0].GetType() == typeof(LogSetting))
            {
                return true;
            }
            return false;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            LogSetting logSetting = (LogSetting)paras[0];
            if (!logSetting.UploadToServer && !logSetting.HideDialogChecked)
            {
                InteractionFactory.GetInstance().ShowUpdateLogSettingRequestedEvent((LogSetting)paras[0]);
            }
            return true;
        }
    }
}
