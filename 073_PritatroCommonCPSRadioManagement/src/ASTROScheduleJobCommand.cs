/*
 * ASTRO variant of the schedule-job command. Execution runs an ASTROScheduleJobBatchOp through the
 * base wrapper, and the warning-radio check adds ASTRO-specific reasons to whatever the base
 * finds. Reasons are collected in OriginalReasonList and then appended to Reason. The returned
 * flag is true when the base check or the ASTRO check reports a warning.
 */
using System;
using System.Linq;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using RFResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Global;
using System.Windows;
using System.Globalization;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class ASTROScheduleJobCommand : ScheduleJobCommand
    {
        protected override bool ExecuteOperation(ScheduleJobContext context)
        {
            ASTROScheduleJobBatchOp batchOp
                = new ASTROScheduleJobBatchOp(context);

            RunOperationWrapper(context, batchOp);

            return true;
        }

        protected override JobType GetJobType(ScheduleJobContext context)
        {
            return context.Type.ConverterUiJobTypeToServerJobType(true);
        }

        protected override bool GetWarningRadio(RadioBase d, JobType type, SelectWarningRadiostoScheduleJobContext.WarningRadio warningRadio, TransportPreference transport, bool isFirmwareRecoveryBeforeSynchronizationRead)
        {
            bool foundWarningRadio = base.GetWarningRadio(d, type, warningRadio, transport, isFirmwareRecoveryBeforeSynchronizationRead);
            foundWarningRadio |= GetAPXWarningRadio(type, d, warningRadio);
            // Every entry in OriginalReasonList is appended to Reason, including entries added by
            // earlier calls. Calling this twice on the same warningRadio therefore repeats the
            // text.
            foreach (string item in warningRadio.OriginalReasonList)
            {
                warningRadio.Reason += item;
            }
            return foundWarningRadio;
        }

        /// <summary>
        /// Adds AstroUpgradeKVLWarning for write or program jobs when all of these hold: the
        /// APX-changed bit is set, the radio runs encryption, it is not an amplifier, and its
        /// server firmware number is below 14. It also adds the resource text for LPWarningCode on
        /// write or program jobs. Reasons already in the list are skipped, and the method returns
        /// true only when a reason was newly added.
        /// </summary>
        private bool GetAPXWarningRadio(JobType type, RadioBase d,SelectWarningRadiostoScheduleJobContext.WarningRadio warningRadio)
        {
            bool foundWarningRadio = false;
            if (type == JobType.Write || type == JobType.Program)
            {
                if ((d.ChangeIndicator & (int)Constants.ChangeIndicatorMask.ApxChanged) != 0)
                {
                    if (d is ASTRORadio && ((d as ASTRORadio).SecureOperation ?? 0) == (int)EnumHardware.SecureOption.Encryption && !d.ModelNumber.IsAmp())
                    {
                        var radio = ServerAccessor.GetInstance().GetRadioByDeviceUuid(d.DeviceUuid) as APXRadio;
                        // The number compared is the two characters after the first one of a
                        // firmware string longer than 8 characters. If they parse to 12, that is
                        // below 14 and the warning is added. A missing radio, a missing codeplug,
                        // or a shorter string leaves deviceVersion at 0, which also adds it.
                        double fwVersion = 14;
                        double deviceVersion = 0;
                        if (radio != null && radio.CurrentCodeplug != null && radio.CurrentCodeplug.FirmwareVersion != null && radio.CurrentCodeplug.FirmwareVersion.Length > 8)
                        {
                            deviceVersion = int.Parse(radio.CurrentCodeplug.FirmwareVersion.Substring(1, 2), CultureInfo.InvariantCulture);
                        }
                        if (deviceVersion < fwVersion)
                        {
                            string warning = Resources.AstroUpgradeKVLWarning;
                            if (!warningRadio.OriginalReasonList.Contains(warning))
                            {
                                warningRadio.OriginalReasonList.Add(warning);
                                foundWarningRadio = true;
                            }
                        }
                    }
                }
            }

            // This step requires d to be an ASTRORadio, since the cast result is dereferenced
            // directly.
            if (!string.IsNullOrEmpty((d as ASTRORadio).LPWarningCode))
            {
                if (type == JobType.Write || type == JobType.Program)
                {
                    // LPWarningCode is a resource ID that is turned into display text through
                    // ASTROResourceHelper.
                    string warning = ASTROResourceHelper.Instance().GetRFResourceValueByResourceID((d as ASTRORadio).LPWarningCode);
                    if (!warningRadio.OriginalReasonList.Contains(warning))
                    {
                        warningRadio.OriginalReasonList.Add(warning);
                        foundWarningRadio = true;
                    }
                }
            }
            return foundWarningRadio;
        }
    }
}
