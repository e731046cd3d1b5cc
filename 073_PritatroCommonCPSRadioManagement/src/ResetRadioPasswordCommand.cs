/*
 * Resets an ASTRO radio's password by scheduling a job that carries a reset file. CanExecute
 * accepts only a context whose file exists and whose contents are valid for the radio's serial
 * number. ExecuteCmd re-reads the file and wraps it in a ScheduleJobContext built by
 * CreateScheduleJobContext. It then runs that job as an ASTROScheduleJobBatchOp.
 */
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class ResetRadioPasswordCommand : CommandBase
    {
        #region Overrides of CommandBase

        protected override object ExecuteCmd(params object[] paras)
        {
            // Check
            ResetRadioPasswordContext context;
            // A missing context is an argument error here, whereas CanExecute only returns false
            // for it.
            if (!TryGetContext(paras, out context))
            {
                throw new ArgumentException(
                    $"Provided {nameof(paras)} did not contain the {nameof(ResetRadioPasswordContext)}",
                    nameof(paras));
            }

            // Pre Check ID (will be checked in server side as well)
            if (!context.Radio.ID.HasValue)
            {
                throw new ArgumentException("Provided radio had empty ID");
            }

            // The file is read again here and its contents are not checked again; read errors from
            // File.ReadAllBytes propagate to the caller.
            byte[] passwordResetFileContent = File.ReadAllBytes(context.PasswordResetFilePath);

            var batchOp = new ASTROScheduleJobBatchOp(
                CreateScheduleJobContext(context.Radio, passwordResetFileContent));

            ExecuteBatchOp(batchOp);

            return null;
        }

        public override bool CanExecute(params object[] paras)
        {
            ResetRadioPasswordContext context;
            if (!TryGetContext(paras, out context))
            {
                return false;
            }

            if (!File.Exists(context.PasswordResetFilePath))
            {
                return false;
            }

            byte[] passwordResetFileContent = File.ReadAllBytes(context.PasswordResetFilePath);
            // This ties the file to this radio: contents that are not Valid for its serial number
            // disable the command.
            if (Pritatro.Common.Communication.CommonUtil.ResetPasswordFileManager.CheckFileContentsValid(
                    passwordResetFileContent,
                    context.Radio.SerialNumber) !=
                Pritatro.Common.Communication.CommonUtil.ResetPasswordFileManager.ResetPasswordFileValidationStatus
                    .Valid)
            {
                return false;
            }

            return true;
        }

        #endregion

        private static bool TryGetContext(object[] paras, out ResetRadioPasswordContext context)
        {
            // Only the first parameter is examined; a null array, an empty array or a first item
            // that is not a context gives false.
            context = paras?.FirstOrDefault() as ResetRadioPasswordContext;
            return context != null;
        }

        /// <summary>
        /// Virtual, so a subclass can supply a different job context.
        /// </summary>
        protected virtual ScheduleJobContext CreateScheduleJobContext(RadioBase radio,
            byte[] passwordResetFileContent)
        {
            // The job name is the job type, then the current UTC time as yyyy-MM-dd HH:mm, then
            // "(UTC)".
            ScheduleJobContext scheduleJobContext = new ScheduleJobContext
            {
                Type = ScheduledJobType.ASTROResetRadioPassword
            };

            // The job targets only this one radio.
            scheduleJobContext.Radios = new ObservableCollection<RadioBase>
            {
                radio
            };

            scheduleJobContext.ResetPasswordFileContent = passwordResetFileContent;

            //Make sure to user AUTO in order to support direct connection
            scheduleJobContext.ConnectionMethod = TransportPreference.Automatic;

            //Name
            scheduleJobContext.Name =
                $"{ScheduledJobType.ASTROResetRadioPassword} {DateTime.Now.ToUniversalTime():yyyy-MM-dd HH:mm}(UTC)";

            //Timezone
            var timeZones = TimeZoneInfo.GetSystemTimeZones().Where(timeZone => !timeZone.Equals(TimeZoneInfo.Local))
                .ToList();
            // The selectable zones are every system zone except the local one, while the local
            // zone is preselected; ClearCachedData runs first so TimeZoneInfo.Local is read afresh
            // from the system settings.
            scheduleJobContext.TimeZoneInfos = new ReadOnlyCollection<TimeZoneInfo>(timeZones);
            TimeZoneInfo.ClearCachedData();
            scheduleJobContext.SelectedTimeZoneInfo = TimeZoneInfo.Local;

            return scheduleJobContext;
        }
    }

}
