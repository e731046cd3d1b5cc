/*
 * Opens the reset identifiers dialog for exactly one selected radio. CanExecute requires that
 * radio to be in sync, to have a job status that allows creating a job, and to need no radio
 * switchover. ExecuteCmd builds a ResetIdentifiersContext from the radio's ID, timestamp and
 * serial number, with an empty password, and attaches a ResetIdentifierValidationService before
 * showing the dialog.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
	public class PrepareResetIdentifiersCommand : CommandBase
	{
		#region Public Methods

        /// <summary>
        /// Check the data section of the Reset Identifier button 
        /// </summary>
        public override bool CanExecute(params object[] paras)
        {
			bool canExecuteCommand = false;

			if (paras.Length == 0)
            {
                return canExecuteCommand;
            }

            // A parameter of another type yields null, and the Count check below then throws.
            ObservableCollection<RadioBase> devices = paras[0] as ObservableCollection<RadioBase>;

            if (devices.Count == 0 || devices.Count > 1)
            {
                return canExecuteCommand;
            }

            RadioBase device = devices[0];
            // Switchover is judged from both the job status and the cruncher status.
            var isRadioSwitchoverRequired = UIValidateService.IsRadioSwitchoverRequired(device.JobStatus, device.CruncherStatus);

            // A null IsOutOfSync counts as in sync.
            if ((!device.IsOutOfSync.GetValueOrDefault()) && ServiceContainer.Instance.ValidationService.CanCreateJob(device.JobStatus) && !isRadioSwitchoverRequired)
            {
                return true;
            }

            return false;
        }
		#endregion Public Methods

		#region Protected Methods

        /// <summary>
        /// Reset the radio identifier for the selected radio 
        /// </summary>
        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras.Length == 0)
            {
                return null;
            }

            //Get radio associated with current dialog
            ObservableCollection<RadioBase> devices = paras[0] as ObservableCollection<RadioBase>;
            if (devices.Count == 0 || devices.Count > 1)
            {
                return null;
            }
            RadioBase device = devices[0];

            // ID.Value throws if the radio has no ID. The product family is set to APX4000 for
            // every radio.
            ResetIdentifiersContext context = new ResetIdentifiersContext(device.ID.Value, device.RadioTimestamp)
            {
				SerialNumber = device.SerialNumber
                , Password = string.Empty
                , ProductFamilyInfo= ProductFamily.APX4000             
            };

            context.Validator = new ResetIdentifierValidationService();
            Interaction.ShowResetIdentifiersDialog(context);

            return null;
        }

		#endregion Protected Methods
	}
}
