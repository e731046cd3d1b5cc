/*
 * Cancels the job on each selected radio through the server, one request per radio. Each radio is
 * converted to its server model, and a validation set keyed to its Uuid is built from the radio
 * and its related job and codeplug records. That set is sent with a summary naming the radio. A
 * returned radio refreshes its entry in the view cache. Cancellation is checked before each radio,
 * and progress is reported after each one.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
	public class CancelJobBatchOp : AbstractBatchOp<RadioBase>
	{
		public CancelJobBatchOp(IList<RadioBase> radioList)
		{
			SelectedItems = radioList;
		}
		public override JobType Type => JobType.JOB_TYPE_CANCEL_JOB;

		public override string JobName => Resources.CancelJob_BatchJobName;

		protected override void OnDoWork(DoWorkEventArgs e)
		{
			var progress  = 0;
			foreach (var radioBase in SelectedItems)
			{
				if (CancellationPending)
				{
					return;
				}
				
				var radio = ModelConverter.ToServerModel(radioBase);
				// The set is tied to the radio's Uuid as an entity-level validation, and the
				// fields appended below go into it.
				var validateEntitySet = new ValidateEntitySet
				{
					RelatedObject = radio.Uuid,
					Type = ValidateFieldType.ENTITY_TYPE,
					ValidateEntityList = new List<ValidatedField>(),
				};

				CommonBase.Utility.Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, radio);
				if (radio.LastJobUuid.HasValue)
				{
					CommonBase.Utility.Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, radio.LastJob);
				}

				if (radio.WorkingCodeplugUuid.HasValue)
				{
					CommonBase.Utility.Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, radio.WorkingCodeplug);
				}

				if (radio.LastJob != null)
				{
					CommonBase.Utility.Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, radio.LastJob);
				}

				var summary = new EntitySummary();
				summary.Uuid = radio.Uuid;
				// The display name prefers DeviceID and falls back to the serial number; an empty
				// or null DeviceID gives the serial number.
				summary.Name = !string.IsNullOrEmpty(radioBase.DeviceID)? radioBase.DeviceID : radioBase.SerialNumber;
				var result = ServerAccessor.GetInstance(true, false).CancelJob(JobContainerGuid, summary, validateEntitySet);
				
				// A null result leaves the cached radio as it was.
				if (result != null)
				{
					ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<RadioBase> { ModelConverter.ToUiModel(result) });
				}

				progress++;
				ReportProgress(progress);
			}
		}
	}
}
