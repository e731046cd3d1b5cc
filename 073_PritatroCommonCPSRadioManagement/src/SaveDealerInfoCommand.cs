/*
 * Persists the three dealer information lines from a settings context into the user configuration.
 * The command is enabled only when the first parameter is a SettingsContext whose left, center or
 * right text differs from the saved value. Execution writes all three lines, then saves the
 * settings once.
 */
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Save Dealer Information Command
    /// </summary>
    internal class SaveDealerInfoCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            bool result = false;
            if (paras[0] is SettingsContext)
            {
                // string.Equals compares ordinally, so a change in case alone, such as "Shop"
                // versus "shop", enables saving; null and an empty string also count as different.
                if (!string.Equals((paras[0] as SettingsContext).DealerInfo.Left, UserConfig.Settings.DealerInfoLeft))
                {
                    result = true;
                }
                if (!string.Equals((paras[0] as SettingsContext).DealerInfo.Center, UserConfig.Settings.DealerInfoMiddle))
                {
                    result = true;
                }
                if (!string.Equals((paras[0] as SettingsContext).DealerInfo.Right, UserConfig.Settings.DealerInfoRight))
                {
                    result = true;
                }
            }
            return result;
        }

        protected override object ExecuteCmd(params object[] paras)
        {

            // Any call other than a single SettingsContext parameter skips the save, but true is
            // still returned.
            if (paras.Length == 1 && paras[0] is SettingsContext)
            {
                UserConfig.Settings.DealerInfoLeft = (paras[0] as SettingsContext).DealerInfo.Left;
                UserConfig.Settings.DealerInfoMiddle = (paras[0] as SettingsContext).DealerInfo.Center;
                UserConfig.Settings.DealerInfoRight = (paras[0] as SettingsContext).DealerInfo.Right;
                UserConfig.Settings.Save();
            }

            return true;
        }
    }
}
