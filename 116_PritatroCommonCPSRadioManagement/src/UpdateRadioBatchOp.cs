/*
 * Sends a query-and-update request for each selected ASTRO radio, using a key type, system owner
 * key id, write-protect choice and collection of attached system keys given at construction.
 * Radios flagged as conventional-only are rejected. For other radios, the write-protect flags are
 * set and the radio's owner key must be among the attached keys with Read or Basic access before
 * the update is sent. Any failure becomes a failed batch job entry, and the loop continues. A
 * successful result refreshes the view cache, and progress is reported once per radio.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using ASK.Interface;
using CommonASK;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;



namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
	public class UpdateRadioBatchOp : AbstractBatchOp<RadioBase>
	{
		/// <summary>
		/// Passed unchanged to QueryAndUpdateRadio together with the key type in type.
		/// </summary>
		int systemOwnerKeyId;
		bool writeProtect;
		ASK.Interface.KeyType type;
		/// <summary>
		/// The caller's collection; entries added below go into that same collection.
		/// </summary>
		ObservableCollection<ISystemKeyData> attachedKeys;

		public UpdateRadioBatchOp(IList<RadioBase> radioList, int selectSystemKeyData, KeyType selectedkeyType, bool writeProtect, ObservableCollection<ISystemKeyData> attachedKeys)
		{
			SelectedItems = radioList;
			systemOwnerKeyId = selectSystemKeyData;
			type = selectedkeyType;
			this.writeProtect = writeProtect;
			this.attachedKeys = attachedKeys;
		}

		public override JobType Type => JobType.JOB_TYPE_UPDATE_RADIO_SERVICE;

		public override string JobName => Resources.UpdateRadio;

		protected override void OnDoWork(DoWorkEventArgs e)
		{
			int progress = 0;
			// The same service sends the updates and records failure entries.
			IASTRORadioService astroService = ServiceContainer.Instance.RadioService as IASTRORadioService;

			foreach (RadioBase radio in SelectedItems)
			{
				if (CancellationPending)
				{
					return;
				}

				ASTRORadio astroRadio = radio as ASTRORadio;
				RadioSummary result = null;

				try
				{
					// A radio that this check reports as conventional-only gets
					// ERR_ASTRO_UPDATE_RADIO_NOT_SUPPORTED.
					if (!RadioFeatureOperationFactory.GetInstance().AstroCheckIsConvOnly(astroRadio.AstroPurchasedFlashCode,astroRadio.ModelNumber))
					{
						// A default owner key entry is added to attachedKeys before the attachment
						// check searches it.
						ISystemKeyData owner = new SystemKeyData(KeyAccessLevelType.Read, "0",false,KeySource.Default, 1, KeyType.Default,"0",false);
						attachedKeys.Add(owner);

						// Being an out argument, this initial value is always replaced by
						// CheckIfOwnerASKIsAttached.
						ISystemKeyData attachedKeyData = new SystemKeyData(KeyAccessLevelType.Read, "0", false, KeySource.Default, 0, KeyType.Invalid, "0",false);

						// The attachment check uses the radio's own owner key type and system id,
						// while the update call uses the values chosen at construction.
						KeyType selectedkeytype = (KeyType)astroRadio.OwnerAdvKeyType;
						int OwnerSystemId = (int)astroRadio.OwnerSystemId;
                        astroRadio.AskRequired = writeProtect;

						// DisableWriteProtect is switched on only when it is currently false and
						// writeProtect is true; null or true values stay as they are.
						if (astroRadio.DisableWriteProtect != null && !astroRadio.DisableWriteProtect.Value && writeProtect)
                        {
                            astroRadio.DisableWriteProtect = writeProtect;
                        }

                        if(ASKUtility.CheckIfOwnerASKIsAttached(OwnerSystemId, selectedkeytype, attachedKeys, out attachedKeyData))
						{
							// Only Read or Basic access is accepted; any other level, or no
							// matching key, raises the trunking access key error.
							if (attachedKeyData.AccessLevelType == KeyAccessLevelType.Read || attachedKeyData.AccessLevelType == KeyAccessLevelType.Basic)
							{
								// The two flags are passed as plain bool values taken from the
								// nullable properties set above.
								result = astroService.QueryAndUpdateRadio(JobContainerGuid, ModelConverter.ToServerModel(astroRadio), type, systemOwnerKeyId, astroRadio.DisableWriteProtect.Value, astroRadio.AskRequired.Value);
							}
							else
							{
								throw new CommonException(CommonErrorCode.ERR_ASTRO_TRUNKING_SYSTEM_ACCESS_KEY_VALUE_INVAILD);
							}
						}
						else
						{
							throw new CommonException(CommonErrorCode.ERR_ASTRO_TRUNKING_SYSTEM_ACCESS_KEY_VALUE_INVAILD);
						}
					}
					else
					{
						throw new CommonException(CommonErrorCode.ERR_ASTRO_UPDATE_RADIO_NOT_SUPPORTED);
					}
				}
				catch (Exception ex)
				{
					// A CommonException keeps its own error code and parameters; any other
					// exception is recorded as ERR_GENERAL with no parameters.
					if(ex is CommonException)
					{
						var exception = ex as CommonException;
						string[] parameters = null;
						if (exception.CommonExceptionData != null)
						{
							parameters = exception.CommonExceptionData.Paramters;
						}
						BatchOperationJob job = BatchOpUtility.CreateFailureJob(JobContainerGuid, astroRadio.SerialNumber, exception.ErrorCode, parameters);
						astroService.AddBatchOperationJob(job);
					}
					else
					{
						BatchOperationJob job = BatchOpUtility.CreateFailureJob(JobContainerGuid, astroRadio.SerialNumber, CommonErrorCode.ERR_GENERAL, null);
						astroService.AddBatchOperationJob(job);
					}

					// The failure path counts its radio here and skips the shared step below.
					progress++;
					ReportProgress(progress);

					continue;
				}

				// A null result leaves the cached radio unchanged.
				if (result != null)
				{
					RadioBase uiRadio = ModelConverter.ToUiModel(result);
					ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<RadioBase> { uiRadio });
				}

				progress++;
				ReportProgress(progress);
			}
		}
	}
}
