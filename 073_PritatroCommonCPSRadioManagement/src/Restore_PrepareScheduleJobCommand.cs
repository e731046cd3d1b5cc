/*
 * Schedules a restore job for one radio from a single selected historical job. CanExecute requires
 * exactly one job and, on its first call, caches the radio converted from RadioDetails. ExecuteCmd
 * converts the radio again and validates the restore through RadioDetailService. It asks for
 * confirmation when the radio has pending UI changes, then builds a ScheduleRestoreJobContext
 * carrying the job's raw data and a fixed job type and opens the schedule dialog. A
 * CommonException is logged and shown to the user.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class Restore_PrepareScheduleJobCommand : CommandBase
    {
        /// <summary>
        /// CanExecute sets this only while it is null, whereas ExecuteCmd overwrites it on every
        /// run; InitializeContext relies on it being set.
        /// </summary>
        protected RadioBase Device { get; private set; }

        public override bool CanExecute(params object[] paras)
        {
            // A parameter of another type yields null here and the Count access throws.
            if ((paras[1] as IList<HistoricalJob>).Count == 1)
            {
                if (Device == null)
                {
                    Device = ((RadioDetails)paras[0]).Radio.ToUiModel(true);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike the base schedule command, the only radio added is Device, and read is not
        /// editable.
        /// </summary>
        public virtual void InitializeContext(ScheduleRestoreJobContext context)
        {
            context.ConnectionMethod = TransportPreference.Automatic;

            TimeZoneInfo defaultTimeZone = TimeZoneInfo.Local;
            List<TimeZoneInfo> timeZoneList = new List<TimeZoneInfo>();
            foreach (TimeZoneInfo info in TimeZoneInfo.GetSystemTimeZones())
            {
                if (info != defaultTimeZone)
                {
                    timeZoneList.Add(info);
                }
            }
            context.TimeZoneInfos = new ReadOnlyCollection<TimeZoneInfo>(timeZoneList);

            // Set Local Timezone to default
            context.SelectedTimeZoneInfo = TimeZoneInfo.Local;

            // Set Radios and descriptive data
            context.Radios = new ObservableCollection<RadioBase>();
                // Device holds the radio converted at the start of the current ExecuteCmd.
                context.Radios.Add(Device);

            context.IsTypeReadEditable = false;
            // A restore always uses the configuration-and-template type.
            context.Type = ScheduledJobType.ReadAndWriteUsingCurrentConfigurationAndDeviceRadioTemplate;
            context.IsTypeWriteEditable = true;
            context.IsTypeReadGenerateConfigurationOrTemplateEditable = true;
            context.IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable = false;
            context.TypeReadGenerateConfigurationOrTemplate = false;
            context.TypeReadGenerateConfigurationOrTemplateApplyToRadio = false;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            try
            {
                IList<HistoricalJob> jobs = paras[1] as IList<HistoricalJob>;
                RadioDetails radio = paras[0] as RadioDetails;

                Device = ((RadioDetails)paras[0]).Radio.ToUiModel(true);
                string message;
                // A failed validation shows its message and returns false without scheduling.
                if (ServiceContainer.Instance.RadioDetailService.ValidateRestore_PreSchedule(jobs, Device, radio, out message))
                {
                    HistoricalJob historyJob = jobs[0];
                    // A positive indicator requires confirmation; if the user declines, nothing is
                    // scheduled, yet true is still returned.
                    if (radio.RadioUIChangeIndicator > 0)
                    {
                        if(Interaction.ShowConfirmationDialog(Resources.RMC_Restore_Warning, Resources.MessageBox_Title_Confirm))
                        {
                            SheduleRestoreJob(historyJob);
                        }
                    }
                    else
                    {
                        SheduleRestoreJob(historyJob);
                    }
                }
                else
                {
                    Interaction.ShowNotificationDialog(message, Resources.Validator_MessageBox_Caption);
                    return false;
                }
            }
            catch (CommonException ex)
            {
                // The error is logged before it is shown, and execution still returns true.
                LogManager.GetLogger(LoggerName.RMCLoggerName).WriteEventEntry(ex, LoggingLevel.Error);
                Interaction.ShowNotificationDialog(Resources.RMC_RestoreDevice_Error + " " + ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString())
                    , Resources.Validator_MessageBox_Caption);
            }

            return true;
        }

        protected virtual void SheduleRestoreJob(HistoricalJob historyJob)
        {
            ScheduleRestoreJobContext context = new ScheduleRestoreJobContext();
            // The restore job takes the historical job's raw data; the remaining settings come
            // from InitializeContext.
            context.RestoreJob = historyJob.RawData;
            InitializeContext(context);

            Interaction.ShowScheduleJobDialog(context);
        }
    }
}
