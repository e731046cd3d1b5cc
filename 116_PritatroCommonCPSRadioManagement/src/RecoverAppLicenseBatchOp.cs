/*
 * Recovers the application license as a single-item job. The recovery call is followed by a
 * view-cache refresh with the current app licenses. A CommonException is logged as a failed job
 * and ends the work; otherwise a successful job is logged with any warning. The finally block runs
 * on every path and reports the one unit of progress.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Common.CommonUtility;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class RecoverAppLicenseBatchOp : AbstractBatchOp<string>
    {
        public RecoverAppLicenseBatchOp()
        {
            // One item, so the progress total is 1 and ReportProgress(1) completes it.
            SelectedItems = new List<string> { "Recover Application License" };
        }

        public override JobType Type
        {
            get { return JobType.RecoverAppLicense; }
        }

        public override string JobName
        {
            get { return Resources.JobType_RecoverAppLicense; }
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            var recoverJob = new BatchOperationJob();
            string warningMessage;
            try
            {
                ServiceContainer.Instance.AppLicenseService.RecoverAppLicense(out warningMessage, true);
                List<UIModels.FeatureInfo> updatedFeatureInfos = LocalService.ListAppLicenses();
                // A null or empty license list sends no notification.
                if (updatedFeatureInfos != null && updatedFeatureInfos.Count > 0)
                {
                    ViewCacheNotifier.NotifyViewCacheUpdateItems(updatedFeatureInfos);
                }

            }
            catch (CommonException ex)
            {
                recoverJob.JobStatus = JobStatus.Failed;
                recoverJob.ErrorCode = (int)ex.ErrorCode;
                recoverJob.ErrorMessage = ex.Message;
                if (ex.CommonExceptionData != null)
                {
                    recoverJob.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);
                }
                recoverJob.JobContainerUuid = JobContainerGuid;
                recoverJob.JobDescription = ResourceRepository.Resources.RMC_AppLicense;
                ServiceContainer.Instance.AppLicenseService.AddBatchOperationJob(recoverJob);
                // The finally block still runs before this return, so a failure also reports
                // progress.
                return;
            }
            finally
            {
                // Pauses 100 ms and forces a full garbage collection with finalizers before
                // progress is reported, on success and failure alike.
                System.Threading.Thread.Sleep(100);
                GC.Collect();
                GC.WaitForPendingFinalizers();
                ReportProgress(1);
            }

            // Reached only when recovery succeeded; a non-CommonException passes through finally
            // and leaves without any job record.
            recoverJob.JobStatus = JobStatus.Successful;
            recoverJob.JobContainerUuid = JobContainerGuid;
            recoverJob.JobDescription = ResourceRepository.Resources.RMC_AppLicense;
            if (!string.IsNullOrEmpty(warningMessage))
            {
                recoverJob.WarningMessage = warningMessage;
            }
            ServiceContainer.Instance.AppLicenseService.AddBatchOperationJob(recoverJob);
        }
    }
}
