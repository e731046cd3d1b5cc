/*
 * Deletes each selected radio through the local radio service after converting all of them to
 * server models. A CommonException from a deletion is turned into a failed batch job entry, and
 * the loop moves on to the next radio. This method sends no view cache notification. Progress is
 * reported after each radio, whether its deletion failed or not.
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
	public class DeleteRadioBatchOp : AbstractBatchOp<RadioBase>
	{
		public DeleteRadioBatchOp(IList<RadioBase> rds)
		{
			SelectedItems = rds;
		}

		public override JobType Type => JobType.JOB_TYPE_DELETE_RADIO_SERVICE;

		public override string JobName => Resources.DeleteRadioBatchJob;

		public override bool IsSafe => true;

		protected override void OnDoWork(DoWorkEventArgs e)
		{
			var progress  = 0;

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
				try
				{
					// Only CommonException is caught; any other exception leaves the loop and ends
					// the work.
					ServiceContainer.Instance.RadioService.DeleteDevice(JobContainerGuid, radio);
				}
				catch(CommonException ex)
				{
					// The failed entry records the serial number, error code, message and any
					// error parameters under this batch's container, so the failure appears with
					// the batch results.
					BatchOperationJob job = new BatchOperationJob();
					job.JobDescription = radio.SerialNumber;
					job.ErrorCode = (int)ex.ErrorCode;
					job.ErrorMessage = ex.Message;
					if (ex.CommonExceptionData != null)
					{
						job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);
					}
					job.JobStatus = JobStatus.JOB_STATUS_FAIL;
					job.JobContainerUuid = JobContainerGuid;
					ServiceContainer.Instance.RadioService.AddBatchOperationJob(job);
				}
				
				// Reached after both success and a caught failure, so the count matches the number
				// of radios processed.
				progress++;
				ReportProgress(progress);
			}
		}
	}
}
