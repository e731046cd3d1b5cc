/*
 * Runs the PCR-specific schedule-job batch operation for the context handed over by the base
 * warning-radio selection command.
 */
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class PCRSelectWarningRadiostoScheduleJobCommand : SelectWarningRadiostoScheduleJobCommand
    {
        protected override void ExecBatchOP(ScheduleJobContext context)
        {
            PCRScheduleJobBatchOp batchOp = new PCRScheduleJobBatchOp(context);
            ExecuteBatchOp(batchOp); 
        }
    }
}
