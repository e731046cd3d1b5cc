using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// TELTERA variant that schedules the jobs with a TELTERA-specific batch.
    /// </summary>
    public class TELTERASelectWarningRadiostoScheduleJobCommand : SelectWarningRadiostoScheduleJobCommand
    {
        protected override void ExecBatchOP(ScheduleJobContext context)
        {
            TELTERAScheduleJobBatch op = new TELTERAScheduleJobBatch(context);
            ExecuteBatchOp(op);
        }
    }
}
