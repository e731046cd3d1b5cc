/*
 * Schedules jobs for PCR radios and decides which radios need a warning before the job runs.
 * ExecuteOperation hands the context to PCRScheduleJobBatchOp, and GetJobType maps the UI job type
 * and the no-switchover flag to the server job type. GetWarningRadio adds PCR-specific reasons to
 * the base warnings: a switchover warning for read and write jobs, and a password warning when few
 * attempts remain. It then joins the collected reasons into the radio's Reason text.
 */
using System.Globalization;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class PCRScheduleJobCommand : ScheduleJobCommand
    {
        protected override bool ExecuteOperation(ScheduleJobContext context)
        {
            PCRScheduleJobBatchOp op = new PCRScheduleJobBatchOp(context);
            this.ExecuteBatchOp(op);
            return true;
        }

        protected override JobType GetJobType(ScheduleJobContext context)
        {
            return Enum2Enum.ConverterUiJobTypeToServerJobType(context.Type, context.TypeWriteNoSwitchover);
        }

        protected override bool GetWarningRadio(RadioBase d, JobType type, SelectWarningRadiostoScheduleJobContext.WarningRadio warningRadio, TransportPreference transport, bool isFirmwareRecoveryBeforeSynchronizationRead)
        {
            // PCR400 radios never get a warning, and the base checks and the Reason text are
            // skipped for them.
            if (d.ProductFamily == ProductFamily.PCR400)
                return false;

            bool bAdd = base.GetWarningRadio(d, type, warningRadio, transport, isFirmwareRecoveryBeforeSynchronizationRead);

            // Each check runs as its own statement, so all three add their reasons even when an
            // earlier one has already returned true.
            bAdd |= this.GetPCRWarningRadio(type, d, warningRadio, transport);

            bAdd |= this.GetPCRPasswordWarning(type, d, warningRadio, transport);

            // Reasons are appended in list order with no separator; for example, a list of "A" and
            // "B" added to an empty Reason gives "AB".
            foreach (string strReasonItem in warningRadio.OriginalReasonList)
            {
                warningRadio.Reason += strReasonItem;
            }

            return bAdd;
        }

        /// <summary>
        /// Applies only to EUHome radios outside the APX_PCRx000 and PCR400 families, including
        /// radios with no family set, and expects d to be a PCRRadio. For a read or write job, a
        /// known remaining-attempt count of 3 or less adds a warning: 3 warns, 4 does not, and null
        /// never does. Unlike the switchover check, this reason is added even if it is already
        /// listed.
        /// </summary>
        private bool GetPCRPasswordWarning(JobType type, RadioBase d, SelectWarningRadiostoScheduleJobContext.WarningRadio warningRadio, TransportPreference transport)
        {
            bool bAdd = false;
            if (((d as PCRRadio).Region == RegionName.EUHome)   
                && (!d.ProductFamily.HasValue || (d.ProductFamily.Value != ProductFamily.APX_PCRx000 && d.ProductFamily.Value != ProductFamily.PCR400)))
            {
                switch(type)
                {
                    case JobType.ReadRadio:
                    case JobType.WriteApplicationSet:
                    case JobType.WriteRadio:
                    if ((d as PCRRadio).PasswordRemainAttempts != null)
                    {
                        if ((d as PCRRadio).PasswordRemainAttempts <= 3)
                        {
                            string reasonStr = string.Format(CultureInfo.CurrentCulture, Resources.RMC_JobSchedule_Warning_RemainAttempts, (d as PCRRadio).PasswordRemainAttempts);
                            warningRadio.OriginalReasonList.Add(reasonStr);
                            bAdd = true;
                            
                        }
                    }
                    break;
                }
                
            }
            return bAdd;
        }

        private bool GetPCRWarningRadio(JobType type, RadioBase d, SelectWarningRadiostoScheduleJobContext.WarningRadio warningRadio, TransportPreference transport)
        {
            bool bAdd = false;

            if (this.IsReadWriteWhenSwitchoverRequired(type, d))
            {
                string reasonStr;
                // A write job on a radio with neither a working configuration nor a working
                // template gets the missing-data message, and every other case gets the erase
                // message naming the job type.
                if ((type == JobType.WriteApplicationSet || type == JobType.WriteRadio) && !d.WorkingConfigurationUuid.HasValue && !d.WorkingTemplateUuid.HasValue)
                {
                    reasonStr = Resources.RMC_JobSchedule_Warning_LackOfCriticalDataForWriteJob;
                }
                else
                {
                    reasonStr = string.Format(CultureInfo.CurrentCulture, Resources.RMC_JobSchedule_Warning_ErasePreviousConfig, type.ToResourceString());
                }

                // Returns true only when this call adds the reason, so a reason that is already
                // listed yields false here.
                if (!warningRadio.OriginalReasonList.Contains(reasonStr))
                {
                    warningRadio.OriginalReasonList.Add(reasonStr);
                    bAdd = true;
                }
            }

            return bAdd;
        }

        private bool IsReadWriteWhenSwitchoverRequired(JobType type, RadioBase d)
        {
            // The UI validation service decides from the radio's job and cruncher status, and the
            // answer matters only for the three read and write job types.
            if (this.UIValidateService.IsRadioSwitchoverRequired(d.JobStatus, d.CruncherStatus))
            {
                return type == JobType.WriteApplicationSet || type == JobType.WriteRadio || type == JobType.ReadRadio;
            }
            return false;
        }
    }
}
