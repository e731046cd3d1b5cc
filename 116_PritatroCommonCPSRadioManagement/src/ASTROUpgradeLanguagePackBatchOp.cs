/*
 * Upgrades the language pack of each selected ASTRO template and sends, with it, a per-radio check
 * of the radios tied to that template. For each template and its radio list, it reloads the
 * template from the server and rejects it if its timestamp no longer matches the cached copy. It
 * then finds the newest language pack for the template's firmware and language and checks every
 * radio against that pack. It sends one upgrade request per template carrying radio summaries and
 * validation sets, and uses the result to refresh the view cache. Cancellation is checked before
 * each template, and progress is reported after each one.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using SharedUtility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
	public class ASTROUpgradeLanguagePackBatchOp : AbstractBatchOp<KeyValuePair<ASTROTemplate, List<RadioBase>>>
	{
		public ASTROUpgradeLanguagePackBatchOp(Dictionary<ASTROTemplate, List<RadioBase>> selectedtemplateList)
		{
			// Each template/radio-list pair is one unit of work and one progress step.
			SelectedItems = selectedtemplateList.ToList();
		}

		public override JobType Type => JobType.JOB_TYPE_UPGRADE_LANGUAGE_PACK;

		public override string JobName => Resources.UpgradeLanguagePackJobName;

		protected override void OnDoWork(DoWorkEventArgs e)
		{
			int count = 0;
			foreach (KeyValuePair<ASTROTemplate, List<RadioBase>> pair in SelectedItems)
            {
				if (CancellationPending)
				{
					return;
				}
				try
				{
					ASTROTemplate template = pair.Key;
					var xcmpLanguage = RadioFeatureOperationFactory.GetInstance().AstroDecodeLanguageIndexToLPID(template.CPLanguageIndex);
					// The server copy is the one that gets upgraded; the `as` cast gives null when
					// the template is missing or not an APX template, and both cases end in
					// ERR_LOCAL_DELETE_TEMPLATE_FAIL.
					APXTemplate templateToDelete = ServerAccessor.GetInstance(true, false).GetTemplate(template.TemplateID, true) as APXTemplate;
					
					if (templateToDelete == null)
					{
						throw CommonExceptionHelper.CreateCommonException(CommonErrorCode.ERR_LOCAL_DELETE_TEMPLATE_FAIL);
					}

					// A mismatch means the template changed on the server after the UI loaded it,
					// so this template is skipped with an error instead of being upgraded from
					// stale data.
					if (!CommonBase.Utility.Utility.CompareTimeStamp(templateToDelete.Timestamp, template.TimeStamp))
					{
						throw CommonExceptionHelper.CreateCommonException(CommonErrorCode.ERR_LOCAL_MODEL_TIMESTAMP_DIFFERENT);
					}

					// The language is decoded from the server copy's index, not the cached one, so
					// the pack lookup matches what is stored.
					string lsapLanguage = RadioFeatureOperationFactory.GetInstance().AstroDecodeLanguageIndexToLPID(templateToDelete.LanguageIndex);
					var latestASTROLanguagePack = ServerAccessor.GetInstance(true, false).GetLatestASTROLPPackagesByFirmwareVersion(templateToDelete.FirmwareVersion, lsapLanguage);
					// Null means no pack exists for this firmware and language, reported as
					// ERR_OLD_FW_RADIO_ON_UPGRADE_LP.
					if (latestASTROLanguagePack == null)
					{
						throw new CommonException(CommonErrorCode.ERR_OLD_FW_RADIO_ON_UPGRADE_LP);
					}

					var devices = new List<EntitySummary>();
					// The template's own validation set goes first, followed by one set per
					// non-null radio.
					var validateEntitySets = new List<ValidateEntitySet> { CommonBase.Utility.Utility.GetValidateSet(templateToDelete) };
					// With a null radio list, the template is upgraded with no devices and only
					// its own validation set.
					if (pair.Value != null)
					{
						foreach (var radiobase in pair.Value)
						{
							if (radiobase != null)
							{
								EntitySummary summary = new EntitySummary();
								summary.Uuid = radiobase.DeviceUuid;
								summary.Name = radiobase.SerialNumber;
								// A per-radio error does not stop the template; it is attached to
								// that radio's summary and sent along with the request.
								CommonExceptionData exception = null;
								try
								{
									// The new pack is set on the template before validation so the
									// validator checks this pack against the radio's firmware.
									templateToDelete.ASTROLanguagePack = latestASTROLanguagePack;
									AutomaticUpgradeLPUtility.ValidateLanguagePackForApplyTemplateToRadio(templateToDelete, radiobase.FirmwareVersion);
								}
								catch (CommonException ex)
								{
									exception = new CommonExceptionData(ex.ErrorCode,radiobase.SerialNumber);
								}
								catch(Exception)
								{
									exception = new CommonExceptionData(CommonErrorCode.ERR_UNKNOWN, radiobase.SerialNumber);
									
								}
								// The job-status check runs after validation, so a radio with a
								// job that blocks a new one reports ERR_JOB_EXIST even when
								// validation also failed.
								if (!ValidationServiceFactory.UIValidateService.CanCreateJob(radiobase.JobStatus))
								{
									exception = new CommonExceptionData(CommonErrorCode.ERR_JOB_EXIST, radiobase.SerialNumber);
								}
								summary.ExceptionData = exception;
								devices.Add(summary);


								// Radios that carry an error still contribute a validation set.
								Radio emRadio =  ModelConverter.ToServerModel(radiobase);
								validateEntitySets.Add(CreateValidateSet(emRadio));
							}

						}
					}

					EntitySummary templateSUmmary = new EntitySummary();
					templateSUmmary.Uuid = templateToDelete.Uuid;
					templateSUmmary.Name = templateToDelete.Name;

					TemplateSummary result = ServerAccessor.GetInstance(true, false).UpgradeAPXTemplateLanguagePack(
						JobContainerGuid, templateSUmmary, latestASTROLanguagePack.Uuid, devices, validateEntitySets);
					// A null result leaves the view cache unchanged.
					if (result != null)
					{
						// same model, same Guid, should update
						if (templateSUmmary.Uuid == result.Uuid)
						{
							 ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<TemplateBase> { ModelConverter.ToUiModel(result) });
						}
						// different model, different Guid, old one deleted should be removed
						else
						{
							// The old Uuid is looked up again, and its entry is refreshed only if
							// a summary for it still comes back.
							TemplateSummary deleteModel = ServerAccessor.GetInstance(true, false).GetTemplateSummary(templateSUmmary.Uuid);
							if (deleteModel != null)
							{
								ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<TemplateBase> { ModelConverter.ToUiModel(deleteModel) });
							}
							ViewCacheNotifier.NotifyViewCacheAddItems(new List<TemplateBase> { ModelConverter.ToUiModel(result) });
						}
					}
				}
				catch (CommonException commonEx)
				{
					// The failure is recorded under the template's name; count still increases
					// below, so progress advances for failed templates too.
					CreateFailJob(commonEx, pair.Key.Name);
				}
				count++;
				ReportProgress(count);
			}
		}

		/// <summary>
		/// Builds a radio's validation set from the radio and appends its last job, current
		/// codeplug and working codeplug, each only when present.
		/// </summary>
		private ValidateEntitySet CreateValidateSet(Radio emRadio)
		{
			ValidateEntitySet validateEntitySet = CommonBase.Utility.Utility.GetValidateSet(emRadio, null);
		    if (emRadio.LastJob != null)
		    {
		        CommonBase.Utility.Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, emRadio.LastJob);
		    }
		    if (emRadio.CurrentCodeplugUuid.HasValue)
		    {
		        CommonBase.Utility.Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, emRadio.CurrentCodeplug);
		    }
		    if (emRadio.WorkingCodeplugUuid.HasValue)
		    {
		        CommonBase.Utility.Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, emRadio.WorkingCodeplug);
		    }
            return validateEntitySet;
		}
	}
}
