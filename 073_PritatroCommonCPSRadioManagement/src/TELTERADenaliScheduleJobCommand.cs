/*
 * A Denali/TELTERA variant of ScheduleJobCommand. It maps the UI job type to the server job type,
 * passing true to the converter. A factory-reset job needs user confirmation before the
 * TELTERAScheduleJobBatch runs. After the base warning check, each original reason is concatenated
 * into the warning's Reason text.
 */
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;



namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class TELTERADenaliScheduleJobCommand : ScheduleJobCommand
    {
        protected override global::Pritatro.CommonCPS.Server.CommonDBConstants.JobType GetJobType(ScheduleJobContext context)
        {
            return context.Type.ConverterUiJobTypeToServerJobType(true);
        }

        protected override bool ExecuteOperation(ScheduleJobContext context)
        {
            bool confirmResult = true;
            // Reset on every run so that a cancel from an earlier factory-reset prompt does not
            // carry over.
            context.IsFactoryResetJobCanceled = false;
            //check confirm if the job is FactoryReset
            if (ScheduledJobType.FactoryReset == context.Type)
            {
                confirmResult = Interaction.ShowConfirmationDialog(ResourceRepository.Resources.RMC_FactoryReset_Warning, ResourceRepository.Resources.MessageBox_Title_Confirm);
                context.IsFactoryResetJobCanceled = !confirmResult;
            }
            if (confirmResult)
            {
                var batch = new TELTERAScheduleJobBatch(context);
                ExecuteBatchOp(batch);
            }

            // Returns true even when the user declines the factory reset; the decline is reported
            // only through IsFactoryResetJobCanceled.
            return true;
        }

        protected override bool GetWarningRadio(RadioBase d, global::Pritatro.CommonCPS.Server.CommonDBConstants.JobType type, SelectWarningRadiostoScheduleJobContext.WarningRadio warningRadio, global::Pritatro.CommonCPS.Server.CommonDBConstants.TransportPreference transport, bool isFirmwareRecoveryBeforeSynchronizationRead)
        {
            bool result = base.GetWarningRadio(d, type, warningRadio, transport, isFirmwareRecoveryBeforeSynchronizationRead);
            // The reasons are appended after whatever the base call left in Reason, with no
            // separator; for example, an empty Reason and reasons "A" and "B" give "AB".
            foreach (var item in warningRadio.OriginalReasonList)
            {
                warningRadio.Reason += item;
            }
            return result;
        }

        
    }
}
