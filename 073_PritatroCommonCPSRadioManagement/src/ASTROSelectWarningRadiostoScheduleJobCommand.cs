/*
 * Once the warning radios are confirmed, the ASTRO schedule job runs as an ASTROScheduleJobBatchOp
 * through the base RunOperationWrapper, the same path ASTROScheduleJobCommand uses.
 */
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.ResourceRepository;
using RFResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class ASTROSelectWarningRadiostoScheduleJobCommand : SelectWarningRadiostoScheduleJobCommand
    {
        protected override void ExecBatchOP(ScheduleJobContext context)
        {
            ASTROScheduleJobBatchOp batchOp
                = new ASTROScheduleJobBatchOp(context);
            RunOperationWrapper(context, batchOp);
        }
    }
}
