/*
 * Turns a job container's batch operation into its server-side job container GUID. Before
 * returning the GUID, it checks that the server still has a summary for that container.
 */
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.ServiceLocation;
using Pritatro.Common.CustomException;
using Resources = Pritatro.CommonCPS.ResourceRepository.Resources;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class GetBatchOpCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            // paras[0] must be a JobContainer, and its ID must have a value, or this line throws.
            JobContainer jobContainer = (JobContainer)paras[0];
            var boId = jobContainer.ID.Value;
            var boItem = BatchOpManager.Instance.Find(boId);
            var summary = ServerAccessor.GetInstance().GetJbcSummary(boItem.JobContainerGuid);
            // A null summary means the server no longer has the job container, so the command
            // throws RMC_JobJobContainerDeleted instead of returning a stale GUID.
            if (summary == null)
            {
                throw new CommonException(Resources.RMC_JobJobContainerDeleted);
            }
            return boItem.JobContainerGuid;
        }
    }
}
