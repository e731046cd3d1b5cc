/*
 * Marks the job on each selected radio as complete on the server. All radios are converted to
 * server models before the loop starts, and cancellation is then checked before each request. Each
 * request carries a summary naming the radio and a validation set keyed to its Uuid. A returned
 * radio updates the view cache, and progress is reported after each one.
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
	public class CompleteJobBatchOp : AbstractBatchOp<RadioBase>
	{
		public CompleteJobBatchOp(IList<RadioBase> rds)
		{
			SelectedItems = rds;
		}

		public override JobType Type => JobType.JOB_TYPE_COMPLETE;

		public override string JobName => Resources.CompleteRadioBatchJob;

		public override bool IsSafe => true;

		protected override void OnDoWork(DoWorkEventArgs e)
		{
			var progress = 0;

			IList<Radio> radios = new List<Radio>();
			foreach (var radioBase in SelectedItems)
			{
				Radio radio = ModelConverter.ToServerModel(radioBase);
				radios.Add(radio);
			}

			foreach (var radio in radios)
			{
				if (CancellationPending)
				{
					return;
				}
				// No fields are appended, so the set carries only the radio's Uuid and entity
				// type.
				var validateEntitySet = new ValidateEntitySet
				{
					RelatedObject = radio.Uuid,
					Type = ValidateFieldType.ENTITY_TYPE,
					ValidateEntityList = new List<ValidatedField>(),
				};

				var summary = new EntitySummary();
				summary.Uuid = radio.Uuid;
				// Name rule: DeviceID when non-empty, otherwise the serial number.
				summary.Name = !string.IsNullOrEmpty(radio.DeviceID) ? radio.DeviceID : radio.SerialNumber;
				var result = ServerAccessor.GetInstance(true, false).CompleteJob(JobContainerGuid, summary, validateEntitySet);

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
