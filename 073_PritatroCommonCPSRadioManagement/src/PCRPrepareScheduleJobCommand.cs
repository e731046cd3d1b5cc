/*
 * Prepares the schedule-job dialog for PCR radios. CanExecute passes only when the base check
 * passes and at least one selected radio is not of the Capitan family. InitializeContext lets the
 * base class build Context, then tallies the radios by sync state, switchover need, cluster
 * status, product family, presence of configuration and template, and IP programming system. From
 * those tallies it picks the default job type and connection method, and decides which options are
 * allowed, editable or preset. It ends by setting the switchover delay from user settings and
 * attaching the PCR validator.
 */
using System.Collections;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class PCRPrepareScheduleJobCommand : PrepareScheduleJobCommand
    {
        public override bool CanExecute(params object[] paras)
        {
            if (!base.CanExecute(paras))
            {
                return false;
            }

            // Once the base check has passed, paras[0] is treated as a collection of RadioBase.
            IEnumerable<RadioBase> radios = (paras[0] as ICollection).Cast<RadioBase>();
            // Try to find if any radio supports provisioning
            foreach (RadioBase radio in radios)
            {
                if (CheckProvisioningAvailable(radio))
                {
                    return true;
                }
            }

            // An empty selection, or one made only of Capitan or null radios, ends here with
            // false.
            return false;
        }

        protected override void InitializeContext(IList<RadioBase> radios)
        {
            base.InitializeContext(radios);
            // Context is created by base.InitializeContext, so the base call must come first.
            ScheduleJobContext context = Context;

            int switchoverRequiredCount = 0;
            int oldDeviceTypeCount = 0;
            // Most rules below compare a tally with totalCount to mean "every radio". With an
            // empty list every tally is 0, so each such rule holds.
            int totalCount = radios.Count();
            int rrpPCRCount = 0;
            int dvmPCRCount = 0;
            int rrpCapitanCount = 0;
            int marsCount = 0;
            int withIPTSCount = 0;
            int withIPSBCount = 0;
            int withoutIPCount = 0;
            int withoutIPTSCount = 0;
            int withoutIPSBCount = 0;
            bool foundUnLicensePCR = false;
            bool isOutOfSync = false;
            foreach (RadioBase radio in radios)
            {
                if (radio.IsOutOfSync == true)
                {
                    isOutOfSync = true;
                }
                // The else-if means a radio counts toward at most one of the switchover-required
                // and not-in-cluster tallies; a radio needing switchover is never also counted as
                // not in cluster.
                if (UIValidateService.IsRadioSwitchoverRequired(radio.JobStatus, radio.CruncherStatus))
                {
                    switchoverRequiredCount++;
                }
                else if (radio.RadioStatus == RadioStatus.NotInCluster)
                {
                    oldDeviceTypeCount++;
                }
                if (radio.ProductFamily != null)
                {
                    // ASTROUstar adds to rrpCapitanCount, ASTROUport to rrpPCRCount, and XTL or
                    // APX to dvmPCRCount. A radio of any other family adds to none of them.
                    if (ProductFamily.ASTROUstar == radio.ProductFamily)
                    {
                        rrpCapitanCount++;
                    }
                    if (ProductFamily.ASTROUport == radio.ProductFamily)
                    {
                        rrpPCRCount++;
                    }
                    if (radio.ProductFamily == ProductFamily.XTL ||
                        radio.ProductFamily == ProductFamily.APX)
                    {
                        dvmPCRCount++;
                    }
                }
                //Codeplug was not found
                if (radio.WorkingConfigurationUuid == null)
                {
                    // A missing working configuration counts toward withoutIPCount, and a missing
                    // working template toward withoutIPTSCount. The two tallies are kept
                    // separately.
                    withoutIPCount++;
                }
                if (radio.WorkingTemplateUuid == null)
                {
                    withoutIPTSCount++;
                }
                if (radio.CurrentIPProgramSystem != null)
                {
                    // Every radio with an IP programming system adds to withIPTSCount. Its
                    // SystemType then adds to at most one more tally: Mars to marsCount,
                    // MarsAndSuperBundle to withIPSBCount, SuperBundle to withoutIPSBCount.
                    withIPTSCount++;
                    switch (radio.CurrentIPProgramSystem.SystemType)
                    {
                        case IPProgramSystemType.Mars:
                            marsCount++;
                            break;
                        case IPProgramSystemType.MarsAndSuperBundle:
                            withIPSBCount++;
                            break;
                        case IPProgramSystemType.SuperBundle:
                            withoutIPSBCount++;
                            break;
                        default:
                            break;
                    }
                }
            }

            //PCR config
            context.IsRRPReadEnable = true;
            // The flag is set when every radio is ASTROUstar or ASTROUport. For example, 3 radios
            // with 2 Uport and 1 Ustar give 2 + 1 == 3.
            if (rrpPCRCount + rrpCapitanCount == totalCount)
            {
                foundUnLicensePCR = true;
            }

            // With the license treated as purchased, the RRP-allowed rule below holds whenever any
            // radio has an IP programming system or any radio is an RRP device.
            context.IsRRPAppLicensePurchased = true;

            context.HasRRPDevice = rrpPCRCount > 0 || rrpCapitanCount > 0;

            if (foundUnLicensePCR)
            {
                // ASTROWired is the default when every radio is an RRP device. The switchover
                // branch further down replaces it with ASTROAmbe.
                context.ConnectionMethod = TransportPreference.ASTROWired;
            }
            //============================SCHEDULE CONNECTION============================
            if (switchoverRequiredCount == totalCount)
            {
                // When every radio needs switchover, the job is ReadLoadFromTemplate. Write jobs
                // stay editable unless every radio lacks both a configuration and a template.
                context.Type = ScheduledJobType.ReadLoadFromTemplate;

                // If the radios have no codeplug, disable all write configuration jobs
                if ((withoutIPCount == totalCount) && (withoutIPTSCount == totalCount))
                {
                    context.IsTypeWriteEditable = false;
                }
                else
                {
                    context.IsTypeWriteEditable = true;
                }
            }
            else if (((withoutIPCount == totalCount) && (withoutIPTSCount == totalCount)) || oldDeviceTypeCount == totalCount || isOutOfSync)
            {
                // This branch is reached when no radio has a configuration or template, every
                // radio is not in cluster, or any radio is out of sync; the switchover case above
                // takes precedence. For example, 4 radios, none needing switchover and one out of
                // sync, give ReadConfiguration with writes locked.
                context.Type = ScheduledJobType.ReadConfiguration;
                // Disable write jobs when selected radio has no codeplugs
                context.IsTypeWriteEditable = false;
            }
            else
            {
                // Every other mix of radios defaults to a Write job with writes editable.
                context.Type = ScheduledJobType.Write;
                context.IsTypeWriteEditable = true;
            }

            // These allowed flags feed the editability settings set in the read and write branches
            // below.
            context.IsConnectionMethodRRPAllowed = (withIPTSCount > 0 && context.IsRRPAppLicensePurchased) || rrpPCRCount > 0 || rrpCapitanCount > 0;
            // The wired and read-generate options are both refused when every radio is an RRP
            // device.
            context.IsConnectionMethodWiredAllowed = !foundUnLicensePCR;
            context.IsTypeReadGenerateConfigurationOrTemplateAllowed = !foundUnLicensePCR;

            
            //Supported connection method types
            if (context.Type == ScheduledJobType.ReadLoadFromTemplate)
            {
                // Only OTA is supported for switchover
                context.ConnectionMethod = TransportPreference.ASTROAmbe;
                // In the switchover case, OTA is the only editable connection method. The
                // read-generate options are cleared and locked, the switchover timer and ARS
                // suppression are editable, and write-without-switchover is cleared and locked.
                context.IsConnectionMethodAnyEditable = false;
                context.IsConnectionMethodOTAEditable = true;
                context.IsConnectionMethodRRPEditable = false;
                context.IsConnectionMethodWiredEditable = false;
                context.IsTypeReadGenerateConfigurationOrTemplateEditable = false;
                context.IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable = false;
                context.TypeReadGenerateConfigurationOrTemplate = false;
                context.TypeReadGenerateConfigurationOrTemplateApplyToRadio = false;
                context.IsSwitchoverTimerEditable = true;
                context.IsSuppressARSAfterSwitchoverEditable = true;
                context.IsTypeWriteNoSwitchoverEditable = false;
                context.TypeWriteNoSwitchover = false;
                context.IsTypeSwitchoverEditable = true;
            }
            else if (context.Type == ScheduledJobType.ReadConfiguration)
            {
                // In the read case, the Any and OTA methods are locked when every radio is an RRP
                // device. The RRP, wired and read-generate editability follow the allowed flags,
                // and all switchover-related options are cleared and locked.
                context.IsConnectionMethodAnyEditable = !foundUnLicensePCR;
                context.IsConnectionMethodOTAEditable = !foundUnLicensePCR;
                context.IsConnectionMethodRRPEditable = context.IsConnectionMethodRRPAllowed;
                context.IsConnectionMethodWiredEditable = context.IsConnectionMethodWiredAllowed;
                context.IsTypeReadGenerateConfigurationOrTemplateEditable = context.IsTypeReadGenerateConfigurationOrTemplateAllowed;

                context.TypeReadGenerateConfigurationOrTemplate = false;
                context.IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable = false;
                context.TypeReadGenerateConfigurationOrTemplateApplyToRadio = false;
                context.IsSwitchoverTimerEditable = false;
                context.IsSuppressARSAfterSwitchoverEditable = false;
                context.IsTypeWriteNoSwitchoverEditable = false;
                context.TypeWriteNoSwitchover = false;
                context.IsTypeSwitchoverEditable = false;
            }
            else
            {
                // In the write case, the connection rules match the read case, read-generate is
                // locked and off, and TypeWriteNoSwitchover is preset to true with its editability
                // locked.
                context.IsConnectionMethodAnyEditable = !foundUnLicensePCR;
                context.IsConnectionMethodOTAEditable = !foundUnLicensePCR;
                context.IsConnectionMethodRRPEditable = context.IsConnectionMethodRRPAllowed;
                context.IsConnectionMethodWiredEditable = context.IsConnectionMethodWiredAllowed;
                context.IsTypeReadGenerateConfigurationOrTemplateEditable = false;
                context.IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable = false;
                context.TypeReadGenerateConfigurationOrTemplate = false;
                context.TypeReadGenerateConfigurationOrTemplateApplyToRadio = false;
                context.IsSwitchoverTimerEditable = false;
                context.IsSuppressARSAfterSwitchoverEditable = false;
                context.IsTypeWriteNoSwitchoverEditable = false;
                context.TypeWriteNoSwitchover = true;
                context.IsTypeSwitchoverEditable = false;
            }
            // When every radio belongs to XTL, APX, ASTROUport or ASTROUstar, OTA is locked and
            // marked always disabled. This runs after the branches above and overrides their OTA
            // setting.
            if (dvmPCRCount == totalCount || (dvmPCRCount + rrpPCRCount + rrpCapitanCount == totalCount))
            {
                context.IsConnectionMethodOTAEditable = false;
                context.IsOTAPAlwayDisable = true;
            }
            // The switchover delay comes from user settings, whatever job type was chosen.
            context.SwitchoverTimer = UserConfig.Settings.JobSwitchoverDelay;

            context.Validator = new PCRScheduleJobContextValidator();
        }

        /// <summary>
        /// Returns false for a null radio or a Capitan-family radio. Any other radio returns true,
        /// including one whose family is null.
        /// </summary>
        private bool CheckProvisioningAvailable(RadioBase radio)
        {
            if (radio == null)
            {
                return false;
            }
            else
            {
                
                    if (radio.ProductFamily != null)
                    {
                        if (radio.ProductFamily == ProductFamily.Capitan)
                        {
                            return false;
                        }
                    }
                

            }
            return true;
        }
    }
}
