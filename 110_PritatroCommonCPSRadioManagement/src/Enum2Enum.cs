using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The server's job and transport values as the client shows and uses them.
    /// </summary>
    public static class Enum2Enum
    {
        /// <summary>
        /// The status the grids show for a job of the server: a running job by what it does.
        /// </summary>
        public static UIJobStatus? ConverterServerJobStatusToUiJobStatus(this JobStatus? status, CruncherStatus? cruncherStatus, JobType? jobType)
        {
            if (!status.HasValue)
            {
                return null;
            }
            switch (status.Value)
            {
                case JobStatus.Pending:
                case JobStatus.Queued:
                case JobStatus.QueueInServer:
                case JobStatus.Scheduling:
                case JobStatus.Scheduled:
                case JobStatus.SchedulingCompleted:
                    return UIJobStatus.Scheduled;
                case JobStatus.InProgress:
                case JobStatus.Processing:
                case JobStatus.PreparingPackageToTag:
                case JobStatus.TaggingRadio:
                    return jobType == JobType.Read ? UIJobStatus.Running_Read
                        : jobType == JobType.Write ? UIJobStatus.Running_Write
                        : UIJobStatus.RunningProcessingJob;
                case JobStatus.WaitForConfirmation:
                case JobStatus.WaitToDownload:
                    return UIJobStatus.WaitingForJP;
                case JobStatus.Completed:
                case JobStatus.Success:
                case JobStatus.AbortedAllSuccess:
                    return UIJobStatus.Completed;
                case JobStatus.Failed:
                case JobStatus.JobFailed:
                case JobStatus.AbortedAllFailed:
                    return UIJobStatus.Failed;
                case JobStatus.Cancelled:
                    return UIJobStatus.Canceled;
                default:
                    return UIJobStatus.NONE;
            }
        }

        /// <summary>
        /// The server's job of a job the user schedules; a write switches the radio over to the new
        /// codeplug unless writeNoSwitchover says it keeps the old one active.
        /// </summary>
        public static JobType ConverterUiJobTypeToServerJobType(this ScheduledJobType type, bool writeNoSwitchover)
        {
            switch (type)
            {
                case ScheduledJobType.Read:
                    return JobType.Read;
                case ScheduledJobType.Switchover:
                    return JobType.Switchover;
                case ScheduledJobType.Write:
                    return writeNoSwitchover ? JobType.WriteAndNoSwitchover : JobType.WriteAndSwitchover;
                case ScheduledJobType.FactoryReset:
                    return JobType.FactoryReset;
                case ScheduledJobType.PasswordReset:
                    return JobType.PasswordReset;
                case ScheduledJobType.FirmwareUpdate:
                    return JobType.FirmwareUpdate;
                case ScheduledJobType.PasswordUpdate:
                    return JobType.PasswordUpdate;
                case ScheduledJobType.ReadGenerateConfigurationOrTemplateTask:
                    return JobType.ReadGenerateConfigurationOrTemplateTask;
                case ScheduledJobType.ScheduledConfigurationRead:
                    return JobType.ScheduledConfigurationRead;
                case ScheduledJobType.ScheduledConfigurationWrite:
                    return JobType.ScheduledConfigurationWrite;
                case ScheduledJobType.UpdateConfigureRadioTask:
                    return JobType.UpdateConfigureRadioTask;
                default:
                    return JobType.None;
            }
        }

        /// <summary>
        /// The server's option of a read job: a read that generates a template or configuration
        /// from the radio's codeplug applies it to the radio (the one such option the server has);
        /// a plain read has none.
        /// </summary>
        public static ImportOption ConverterUIReadyJobtOptionToServerReadyJobtOption(this bool generateTemplateOrConfig, bool applyToRadio)
        {
            return generateTemplateOrConfig ? ImportOption.C_GenerateTemplateApplyToRadio : ImportOption.None;
        }

        /// <summary>
        /// The connection a transport reaches the radio over.
        /// </summary>
        public static int ConvertTransportToConnectionMethod(this TransportPreference transport, Radio radio)
        {
            switch (transport)
            {
                case TransportPreference.Wired:
                    return (int)ConnectionMethod.CABLE;
                case TransportPreference.OTA:
                case TransportPreference.OTAP:
                case TransportPreference.OTAP_WAN:
                case TransportPreference.OTAP_WLAN:
                case TransportPreference.OTAPtoMobileApp:
                    return (int)ConnectionMethod.OTAP;
                case TransportPreference.IPDirect:
                case TransportPreference.IPIndirect:
                case TransportPreference.Network:
                case TransportPreference.RRP:
                case TransportPreference.NTCIP:
                    return (int)ConnectionMethod.IP_PORT;
                default:
                    return (int)(ConnectionMethod.CABLE | ConnectionMethod.OTAP);
            }
        }
    }
}
