/*
 * Opens codeplug editing for one selected radio through the device service. CanExecute requires
 * exactly one radio that has a working template, is not read-only, can take a new job and needs no
 * switchover. ExecuteCmd registers a SaveTemplateCommandFromCPS as the factory's save delegate,
 * calls EditCodeplug and shows any message it returns.
 */
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class EditCodeplugCommand : CommandBase
    {
        /// <summary>
        /// Check if command can be executed:
        /// exactly one radio with a working template, a job can be created, no switchover is required and the radio is not read-only.
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        public override bool CanExecute(params object[] paras)
        {
            bool canExecute = false;
            if (paras.Length == 0)
            {
                return canExecute;
            }
            var selectedItems = paras[0] as ObservableCollection<RadioBase>;

            if (selectedItems.Count == 0 ||
                selectedItems.Count > 1)
            {
                return canExecute;
            }

            var radio = selectedItems[0];
            //user have option to not create template for radio.
            if (!radio.WorkingTemplateUuid.HasValue) 
            {
                return false; 
            }

            bool isCreateJobAllowed = UIValidateService.CanCreateJob(radio.JobStatus);
            bool isRequireSwitchToRMAllowed = UIValidateService.IsRadioSwitchoverRequired(radio.JobStatus, radio.CruncherStatus);
            // All three conditions must hold; a radio that may take a job but whose cruncher
            // status requires switchover stays disabled.
            if ((radio.RadioStatus != RadioStatus.ReadOnly) && isCreateJobAllowed && !isRequireSwitchToRMAllowed)
            {
                canExecute = true;
            }

            return canExecute;
        }

        /// <summary>
        /// Execute command.
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            string message;
            var radio = (paras[0] as ObservableCollection<RadioBase>)[0];
            IDeviceService dsvc = ServiceContainer.Instance.RadioService;
            SaveTemplateCommandFromCPS stcc = new SaveTemplateCommandFromCPS();
            // The delegate is assigned on the shared factory instance before EditCodeplug runs,
            // replacing any delegate set earlier.
            Pritatro.CommonCPS.RadioManagement.SharedServices.RadioFeatureOperationFactory.GetInstance().SaveCodeplugDelegate = stcc.Execute;
            dsvc.EditCodeplug(radio, out message);

            // A non-empty message is shown as a notification rather than thrown, and the command
            // still returns null.
            if (!string.IsNullOrEmpty(message))
            {
                Interaction.ShowNotificationDialog(message, Resources.Validator_MessageBox_Caption);
            }

            return null;
        }
    }
}
