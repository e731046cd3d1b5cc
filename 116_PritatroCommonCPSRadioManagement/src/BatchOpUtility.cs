/*
 * Builds a failed BatchOperationJob from a container id, a description, an error code and optional
 * message parameters.
 */
namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.Common.CommonUtility;
    using Pritatro.CommonCPS.Server.CommonDBConstants;
    using Pritatro.CommonCPS.Server.EntityModel;
    using System;

    public static class BatchOpUtility
    {
        /// <summary>
        /// The returned job is only built, not stored. When paramters is null, Parameters is left
        /// unset, and ErrorMessage is never set by this method.
        /// </summary>
        public static BatchOperationJob CreateFailureJob(
            Guid jobContainerGuid,
            string jobDescription,
            CommonErrorCode errCode,
            string[] paramters)
        {
            BatchOperationJob job = new BatchOperationJob();
            job.JobDescription = jobDescription;
            job.ErrorCode = (int?)errCode;
            if (paramters != null)
            {
                job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(paramters);
            }

            job.JobStatus = JobStatus.Failed;
            job.JobContainerUuid = jobContainerGuid;
            return job;
        }
    }
}
