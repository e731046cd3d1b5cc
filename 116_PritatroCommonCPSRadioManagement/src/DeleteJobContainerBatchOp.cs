/*
 * Deletes each selected job container on the server in turn and reports progress after every item.
 * A CommonException on one container is recorded as a failed batch operation job through the radio
 * service, and the loop moves on. Cancellation stops the loop before the next container.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class DeleteJobContainerBatchOp : AbstractBatchOp<JobContainer>
    {
        /// <summary>
        /// Each list element becomes one item, so the list length sets the progress total.
        /// </summary>
        public DeleteJobContainerBatchOp(List<JobContainer> jobContainerList)
        {
            SelectedItems = jobContainerList;
        }

        public override JobType Type
        {
            get { return JobType.DeleteJobContainer; }
        }

        public override string JobName
        {
            get { return Resources.JobType_DeleteJobContainer; }
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int count = 0;
            foreach (var jobContainer in SelectedItems)
            {
                // Containers after this point are left undeleted and get no job record.
                if (CancellationPending)
                {
                    return;
                }

                var logService = ServiceContainer.Instance.RadioService;
                try
                {
                    // The validation set pairs the container id with its TimeStamp and goes to the
                    // server with the delete.
                    ValidateEntitySet validateSet = new ValidateEntitySet { RelatedObject = (Guid)jobContainer.ID, Type = ValidateFieldType.Radio };
                    validateSet.ValidateEntityList.Add(new ValidatedField((Guid)jobContainer.ID, ValidateFieldType.Radio, jobContainer.TimeStamp));
                    // JobContainerGuid is this operation's own container for logging results, not
                    // the container being deleted.
                    ServerAccessor.GetInstance().DeleteJobContainer(JobContainerGuid, (Guid)jobContainer.ID, validateSet, jobContainer.ContainerName);
                }
                catch (CommonException ex)
                {
                    // Only CommonException is caught here; any other exception leaves OnDoWork and
                    // ends the loop.
                    var job = new BatchOperationJob();
                    job.JobDescription = jobContainer.ContainerName;
                    job.ErrorCode = (int)ex.ErrorCode;
                    job.ErrorMessage = ex.Message;
                    if (ex.CommonExceptionData != null)
                    {
                        job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);
                    }
                    job.JobStatus = JobStatus.Failed;
                    job.JobContainerUuid = JobContainerGuid;
                    logService.AddBatchOperationJob(job);
                    // Progress advances for failed items too, so it counts containers processed
                    // rather than containers deleted.
                    count++;
                    ReportProgress(count);
                    continue;
                }
                count++;
                ReportProgress(count);
            }
        }
    }
}
