/*
 * Pastes radio identity records held in the shared global CopiedRadioIdentityRecordsToCopy onto
 * one selected radio. CanExecute allows this only for a single selected radio that is not the copy
 * source (the key of the first copied entry) and whose job status permits creating a job.
 * ExecuteCmd runs LocalService.PasteRadioIdentity on a BackgroundWorker while a waiting indicator
 * is shown. Failures or fields that could not be pasted open a warning dialog, and a returned
 * radio is copied into the selected one. The completion handler hides the indicator and reports
 * success, but the method itself returns the selected radio before the background work finishes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
	internal class PasteRadioIdentityCommand : CommandBase
	{
		public override bool CanExecute(params object[] paras)
		{

			// paras[0] must be the selection collection; any other type yields null here and the
			// command is disabled.
			ICollection col = paras[0] as ICollection;

			if (col == null || col.Count != 1)
			{
				return false;
			}

			// Cast throws if an element is not a RadioBase.
			RadioBase toPasteRadio = col.Cast<RadioBase>().ToList()[0];
			if (CommonBase.Global.CopiedRadioIdentityRecordsToCopy != null && CommonBase.Global.CopiedRadioIdentityRecordsToCopy.Count() > 0)
			{
				// Only the first copied entry's key is compared, so pasting back onto the radio
				// the records came from is refused.
				if (toPasteRadio.DeviceUuid == CommonBase.Global.CopiedRadioIdentityRecordsToCopy.First().Key)
				{
					return false;
				}
			}
			else
			{
				// Nothing has been copied, so there is nothing to paste.
				return false;
			}


			if (!UIValidateService.CanCreateJob(toPasteRadio.JobStatus))
			{
				return false;
			}
			return true;
		}
		protected override object ExecuteCmd(params object[] paras)
		{

			ICollection col = paras[0] as ICollection;

			// These out values are filled by the service call inside the worker delegate, which
			// captures them.
			List<KeyValuePair<UIModelBase, IList<KeyValuePair<int, object>>>> transferRadioIdentityForServer;
			List<FieldPasteWarningInfo> cannotPasteList;

			RadioBase toPasteRadio = col.Cast<RadioBase>().ToList()[0];

			RadioBase transferedRadio = null;

			Radio validateRadio = null;
			var copiedRadioIdentities = CommonBase.Global.CopiedRadioIdentityRecordsToCopy;
			if (copiedRadioIdentities != null)
			{

				// Set on the worker thread and read in RunWorkerCompleted, which runs after DoWork
				// has returned, so the value is final when it is read.
				var tranferSuccess = false;


				BackgroundWorker work = new BackgroundWorker();

				work.DoWork += delegate (object sender, DoWorkEventArgs e)
				{
					try
					{
						var ret = LocalService.PasteRadioIdentity(copiedRadioIdentities, toPasteRadio, out transferRadioIdentityForServer, out transferedRadio, out validateRadio, out cannotPasteList);
						// A false result or any listed field takes the warning path, and the
						// selected radio is then left unchanged.
						if (!ret || (cannotPasteList != null && cannotPasteList.Count > 0))
						{
							//show warning dialog here

							CopyPasteWarningContext context = new CopyPasteWarningContext()
							{
								HasInvalidData = !ret,
								ValidateRadio = validateRadio,
								ToPasteradio = toPasteRadio,
								TransferRadioIdentityForServer = transferRadioIdentityForServer
							};

							if (cannotPasteList != null)
							{
								context.FieldCannotPastedList = new System.Collections.ObjectModel.ObservableCollection<FieldPasteWarningInfo>(cannotPasteList);
							}

							// The dialog is marshalled to the WPF dispatcher when an application
							// exists; otherwise it is opened directly on the worker thread.
							if (Application.Current != null)
								Application.Current.Dispatcher.BeginInvoke(
									new Action(() =>
									{
										InteractionFactory.GetInstance().ShowCopyPasteWarningViewDialog(context);
									}));
							else
								InteractionFactory.GetInstance().ShowCopyPasteWarningViewDialog(context);

						}
						else if (transferedRadio != null)
						{
							// Reached only when there was no warning; the selected radio takes the
							// transferred values.
							toPasteRadio.CopyFrom(transferedRadio);
							tranferSuccess = true;
						}
						else if (transferRadioIdentityForServer == null || (transferRadioIdentityForServer != null && transferRadioIdentityForServer.Count == 0))
						{
							// No radio returned and no server transfer data is also counted as
							// success.
							tranferSuccess = true;
						}
					}
					catch (CommonException ex)
					{
						// The completion handler hides the indicator again, so hiding it here only
						// makes it disappear before the error dialog.
						Interaction.HideWaitingIndicator();

						// Both JobCannotSchedule and InvalidBinaryOperation, with a non-blank
						// message, show the InvalidBinaryOperation text; every other code gets the
						// transfer-error prefix plus the text for its own code.
						if ((ex.ErrorCode == CommonErrorCode.JobCannotSchedule || ex.ErrorCode == CommonErrorCode.InvalidBinaryOperation)
							&& !string.IsNullOrWhiteSpace(ex.Message))
						{
							string errorMessage = ResourceHelper.GetCommonErrorMessageByID(CommonErrorCode.InvalidBinaryOperation.ToString());
							Application.Current.Dispatcher.BeginInvoke(new Action(() =>
							{
								Interaction.ShowNotificationDialog(errorMessage, Resources.Validator_MessageBox_Caption);
							}));
						}
						else
						{
							Application.Current.Dispatcher.BeginInvoke(new Action(() =>
							{
								Interaction.ShowNotificationDialog(
									Resources.RMC_RadioIdentityTransfer_Error + " " +
										ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString()), Resources.Validator_MessageBox_Caption);
							}));
						}


					}
					catch (Exception)
					{
						{
							// Any other exception is reported with the same InvalidBinaryOperation
							// message.
							string errorMessage = ResourceHelper.GetCommonErrorMessageByID(CommonErrorCode.InvalidBinaryOperation.ToString());
							Application.Current.Dispatcher.BeginInvoke(new Action(() =>
							{
								Interaction.ShowNotificationDialog(errorMessage, Resources.Validator_MessageBox_Caption);
							}));
						}

					}


				};

				work.RunWorkerCompleted += delegate (object sender, RunWorkerCompletedEventArgs e)
				{

					Interaction.HideWaitingIndicator();
					// No success notice appears after a warning dialog or an exception, because
					// the flag stays false.
					if (tranferSuccess)
					{
						InteractionFactory.GetInstance().ShowNotificationDialog(Resources.RM_Title_RadioIdentityTransfer_Success, Resources.RMC_Title_RadioIdentityTransfer);
					}

					work.Dispose();
				};

				work.RunWorkerAsync();
				// The indicator is shown after the worker has been started.
				Interaction.ShowWaitingIndicator();
			}
			return toPasteRadio;
		}
	}
}
