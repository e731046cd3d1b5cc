/*
 * Saves the button bar mode chosen in the settings dialog and announces it to the application.
 * CanExecute enables the command only when the selected mode differs from the dialog's initial
 * choice or from the stored setting. ExecuteCmd writes the mode's string form into the user
 * settings, saves them, and then publishes ChangeButtonBarModeEvent through the Prism event
 * aggregator so subscribers get the new mode.
 */
using Pritatro.CommonCPS.RadioManagement.Global;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Events;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class ChangeRMAppButtonBarModeCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            bool result = false;
            if (paras[0] is SettingsContext)
            {
                var btnBarMode = (paras[0] as SettingsContext).ButtonBarMode;
                // The second test compares against the persisted string, so the command stays
                // enabled when the stored value and the dialog disagree, even if the user changed
                // nothing.
                if (btnBarMode.SelectedMode != btnBarMode.InitialModeSelection || btnBarMode.SelectedMode.ToString() != Global.Properties.Settings.Default.ButtonMode)
                {
                    result = true;
                }
            }
            return result;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras.Length == 1 && paras[0] is SettingsContext)
            {
                var btnBarMode = (paras[0] as SettingsContext).ButtonBarMode;
                Global.Properties.Settings.Default.ButtonMode = btnBarMode.SelectedMode.ToString();
                Global.Properties.Settings.Default.Save();
                ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent<ChangeButtonBarModeEvent>().Publish(btnBarMode.SelectedMode);
            }
            return true;
        }
    }
}
