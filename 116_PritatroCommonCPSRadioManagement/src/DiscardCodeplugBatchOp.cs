/*
 * Discards the pending codeplug changes on each selected radio through the radio service and
 * refreshes the view cache with the radio it returns. A CommonException becomes a failed batch job
 * entry holding the radio's serial number, error code, message and parameters, and the loop
 * continues. Cancellation is checked before each radio. Each radio gives exactly one progress
 * step, through either the failure path or the normal end of the loop.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Common.CommonUtility;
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
	public class DiscardCodeplugBatchOp : AbstractBatchOp<RadioBase>
	{
		public DiscardCodeplugBatchOp(List<RadioBase> radioList)
		{
			SelectedItems = radioList;
		}

		public override JobType Type => JobType.JOB_TYPE_DISCARD_CODEPLUG_SERVICE;

		public override string JobName => Resources.DiscardCodeplugChanges;

		protected override void OnDoWork(DoWorkEventArgs e)
		{
			var progress = 0;
			foreach (RadioBase radio in SelectedItems)
			{
				if (CancellationPending)
				{
					return;
				}

				IDeviceService radioService = ServiceContainer.Instance.RadioService;
				try
				{
					var radioSummary = ServiceContainer.Instance.RadioService.DiscardCodeplugChanges(JobContainerGuid, radio);
					// A null summary leaves the cached radio unchanged.
					if (radioSummary != null)
					{
                        RadioBase result = ModelConverter.ToUiModel(radioSummary);
						ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<RadioBase> { result });
					}
				}
				catch (CommonException ex)
				{
					BatchOperationJob job = new BatchOperationJob();
					job.JobDescription = radio.SerialNumber;
					job.ErrorCode = (int)ex.ErrorCode;
					job.ErrorMessage = ex.Message;
					if (ex.CommonExceptionData != null)
					{
						// Parameters are stored only when the exception carries extra data;
						// otherwise the job keeps its default.
						job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);
					}
					job.JobStatus = JobStatus.JOB_STATUS_FAIL;
					job.JobContainerUuid = JobContainerGuid;
					radioService.AddBatchOperationJob(job);

					// The failure path reports its own progress step and skips the shared step
					// below, so a radio is never counted twice.
					progress++;
					ReportProgress(progress);
					continue;
				}

				progress++;
				ReportProgress(progress);
			}
		}
	}
}
