/*
 * Applies PCR-specific enable and reset rules to a schedule job form, after the shared
 * ScheduleJobContextValidator rules. The changed property picks the rule set. Type decides which
 * connection methods, read-generate options and switchover options are open for read, write and
 * firmware update jobs. ConnectionMethod sets the switchover options and, for RRP, temporarily
 * narrows whether the read type can be chosen. TypeWriteNoSwitchover and
 * TypeReadGenerateConfigurationOrTemplate toggle the options that depend on them. Many rules both
 * disable an option and clear its value.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Validation class for PCR Schedule Job Context
    /// </summary>
    public class PCRScheduleJobContextValidator : ScheduleJobContextValidator
    {
        #region Functions

        /// <summary>
        /// Validate PCR schedule job context
        /// </summary>
        /// <param name="uiModel"></param>
        /// <param name="e"></param>
        public override void Validate(UIModelBase uiModel, PropertyChangedEventArgs e)
        {
            // The direct cast throws InvalidCastException for a model that is not a
            // ScheduleJobContext. With a null e, nothing runs, not even the base rules.
            ScheduleJobContext scheduleJobContext = (ScheduleJobContext)uiModel;
            if (e == null)
                return;

            // Running the base validator first lets the PCR branches below decide any flag that
            // both of them set.
            base.Validate(uiModel, e);

            if (e.PropertyName == "Type")
            {
                if (scheduleJobContext.Type == ScheduledJobType.ScheduledConfigurationRead)
                {
                    // Any is offered when at least one selected radio has no product family, or a
                    // family other than IDAS and DSP. A list made only of IDAS and DSP radios, or
                    // an empty list, leaves the flag as it was, because it is never set false
                    // here.
                    if (scheduleJobContext.Radios.Any(r => r.ProductFamily == null || ((ProductFamily)r.ProductFamily != ProductFamily.IDAS && (ProductFamily)r.ProductFamily != ProductFamily.DSP)))
                    {
                        scheduleJobContext.IsConnectionMethodAnyEditable = true;
                    }
                    // When IsOTAPAlwayDisable is set, the OTA flag is left unchanged rather than
                    // cleared.
                    if (!scheduleJobContext.IsOTAPAlwayDisable)
                    {
                        scheduleJobContext.IsConnectionMethodOTAEditable = true;
                    }                    
                    // For a read, RRP, wired and read-generate availability each copy their
                    // Allowed flag, and every switchover option is disabled and cleared.
                    scheduleJobContext.IsConnectionMethodRRPEditable = scheduleJobContext.IsConnectionMethodRRPAllowed;                    
                    scheduleJobContext.IsConnectionMethodWiredEditable = scheduleJobContext.IsConnectionMethodWiredAllowed;                    
                    scheduleJobContext.IsTypeReadGenerateConfigurationOrTemplateEditable = scheduleJobContext.IsTypeReadGenerateConfigurationOrTemplateAllowed;
                    scheduleJobContext.IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable = false;
                    scheduleJobContext.TypeReadGenerateConfigurationOrTemplate = false;
                    scheduleJobContext.TypeReadGenerateConfigurationOrTemplateApplyToRadio = false;
                    scheduleJobContext.IsSwitchoverTimerEditable = false;
                    scheduleJobContext.IsSuppressARSAfterSwitchoverEditable = false;
                    scheduleJobContext.IsTypeWriteNoSwitchoverEditable = false;
                    scheduleJobContext.TypeWriteNoSwitchover = false;
                    scheduleJobContext.SuppressARSAfterSwitchover = false;
                }
                else if (scheduleJobContext.Type == ScheduledJobType.ScheduledConfigurationWrite)
                {
                    if (scheduleJobContext.Radios.Any(r => r.ProductFamily == null || ((ProductFamily)r.ProductFamily != ProductFamily.IDAS && (ProductFamily)r.ProductFamily != ProductFamily.DSP)))
                    {
                        scheduleJobContext.IsConnectionMethodAnyEditable = true;
                    }

                    if (!scheduleJobContext.IsOTAPAlwayDisable)
                    {
                        scheduleJobContext.IsConnectionMethodOTAEditable = true;
                    }
                    
                    // A write also opens RRP when the job has an RRP device. For example,
                    // RRPAllowed false with HasRRPDevice true gives true. On two bools, | gives
                    // the same result as ||.
                    scheduleJobContext.IsConnectionMethodRRPEditable = scheduleJobContext.IsConnectionMethodRRPAllowed | scheduleJobContext.HasRRPDevice;
                    scheduleJobContext.IsConnectionMethodWiredEditable = scheduleJobContext.IsConnectionMethodWiredAllowed;
                    
                    scheduleJobContext.IsTypeReadGenerateConfigurationOrTemplateEditable = false;
                    scheduleJobContext.IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable = false;
                    scheduleJobContext.TypeReadGenerateConfigurationOrTemplate = false;
                    scheduleJobContext.TypeReadGenerateConfigurationOrTemplateApplyToRadio = false;

                    // Switchover options are offered only for a specific transport such as OTAP or
                    // wired. With Any or RRP, the else branch forces No Switchover on and locks
                    // it.
                    if (scheduleJobContext.ConnectionMethod != TransportPreference.Any && scheduleJobContext.ConnectionMethod != TransportPreference.RRP)
                    {
                        scheduleJobContext.IsTypeWriteNoSwitchoverEditable = true;
                        // With No Switchover off, the timer and ARS suppression become editable.
                        // With it on, both are locked and ARS suppression is cleared.
                        if (!scheduleJobContext.TypeWriteNoSwitchover)
                        {
                            scheduleJobContext.IsSwitchoverTimerEditable = true;
                            scheduleJobContext.IsSuppressARSAfterSwitchoverEditable = true;
                        }
                        else
                        {
                            scheduleJobContext.IsSwitchoverTimerEditable = false;
                            scheduleJobContext.IsSuppressARSAfterSwitchoverEditable = false;
                            scheduleJobContext.SuppressARSAfterSwitchover = false;
                        }
                    }
                    else
                    {  
                        //FeatureToggle: RemoveARSupress
                        scheduleJobContext.TypeWriteNoSwitchover = true;
                        
                        scheduleJobContext.IsTypeWriteNoSwitchoverEditable = false;
                        scheduleJobContext.IsSwitchoverTimerEditable = false;
                        scheduleJobContext.IsSuppressARSAfterSwitchoverEditable = false;
                        scheduleJobContext.SuppressARSAfterSwitchover = false;
                    }
                }
                else if (scheduleJobContext.Type == ScheduledJobType.FirmwareUpdate)
                {
                    //DFU requirement:Any connection not available for DFU Schedule Job
                    scheduleJobContext.ConnectionMethod = TransportPreference.OTAP;
                    // Firmware update forces OTAP and closes Any, RRP and wired. OTA stays
                    // editable unless it is always disabled. The timer and ARS suppression are
                    // open, while No Switchover is cleared and locked.
                    scheduleJobContext.IsConnectionMethodAnyEditable = false;
                    if (!scheduleJobContext.IsOTAPAlwayDisable)
                    {
                        scheduleJobContext.IsConnectionMethodOTAEditable = true;
                    }  
                    scheduleJobContext.IsConnectionMethodRRPEditable = false;
                    scheduleJobContext.IsConnectionMethodWiredEditable = false;
                    scheduleJobContext.IsTypeReadGenerateConfigurationOrTemplateEditable = false;                    
                    scheduleJobContext.IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable = false;
                    scheduleJobContext.TypeReadGenerateConfigurationOrTemplate    = false;
                    scheduleJobContext.TypeReadGenerateConfigurationOrTemplateApplyToRadio = false;
                    scheduleJobContext.IsTypeWriteNoSwitchoverEditable = false;
                    scheduleJobContext.IsSwitchoverTimerEditable = true;
                    scheduleJobContext.IsSuppressARSAfterSwitchoverEditable = true;
                    scheduleJobContext.TypeWriteNoSwitchover = false;
                }
            }
            else if (e.PropertyName == "ConnectionMethod")
            {
                // Any or RRP locks and clears every switchover option. Only a write then turns No
                // Switchover back on, so a read ends with it off and a write ends with it on.
                if (scheduleJobContext.ConnectionMethod == TransportPreference.Any || scheduleJobContext.ConnectionMethod == TransportPreference.RRP)
                {
                    scheduleJobContext.IsTypeWriteNoSwitchoverEditable = false;
                    scheduleJobContext.IsSwitchoverTimerEditable = false;
                    scheduleJobContext.IsSuppressARSAfterSwitchoverEditable = false;
                    scheduleJobContext.SuppressARSAfterSwitchover = false;
                    scheduleJobContext.TypeWriteNoSwitchover = false;

                    //Features List 6.7.6.7.9 (Write Immediately will always run No Switchover) Phase 2
                    if (scheduleJobContext.Type == ScheduledJobType.ScheduledConfigurationWrite)
                    {
                        scheduleJobContext.TypeWriteNoSwitchover = true;
                    }
                }
                else
                {
                    // On a write with a specific transport, No Switchover becomes editable. It is
                    // reset to off when the method moves from Any, which had turned it on, to OTAP
                    // or wired.
                    if (scheduleJobContext.Type == ScheduledJobType.ScheduledConfigurationWrite)
                    {
                        scheduleJobContext.IsTypeWriteNoSwitchoverEditable = true;
                        //Bug 15230
                        if ((scheduleJobContext.PreConnectionMethod == TransportPreference.Any) 
                            && (scheduleJobContext.ConnectionMethod == TransportPreference.OTAP || scheduleJobContext.ConnectionMethod == TransportPreference.Wired))
                        {
                            scheduleJobContext.TypeWriteNoSwitchover = false;
                        }

                        // The timer and ARS suppression follow the resulting No Switchover value.
                        // For example, moving from Any to OTAP gives No Switchover off and both
                        // options editable.
                        if (!scheduleJobContext.TypeWriteNoSwitchover)
                        {
                            scheduleJobContext.IsSwitchoverTimerEditable = true;
                            scheduleJobContext.IsSuppressARSAfterSwitchoverEditable = true;
                        }
                        else
                        {
                            //FeatureToggle: RemoveARSupress
                            scheduleJobContext.IsSwitchoverTimerEditable = false;
                            scheduleJobContext.IsSuppressARSAfterSwitchoverEditable = false;
                            scheduleJobContext.SuppressARSAfterSwitchover = false;
                        }
                    }

                    //Features List 6.4.2.1.11 (Suppress ARS After Switchover) Phase 2
                    else if (scheduleJobContext.Type == ScheduledJobType.ScheduledConfigurationRead)
                    {
                        // Firmware update jobs are changed by neither this branch nor the write
                        // branch above.
                        scheduleJobContext.IsTypeWriteNoSwitchoverEditable = false;
                        scheduleJobContext.TypeWriteNoSwitchover = false;
                        scheduleJobContext.IsSwitchoverTimerEditable = false;
                        scheduleJobContext.IsSuppressARSAfterSwitchoverEditable = false;
                        scheduleJobContext.SuppressARSAfterSwitchover = false;
                    }
                }

                // For RRP, the current IsTypeReadEditable is saved in ReadEnableTemp and then
                // ANDed with IsRRPReadEnable. Leaving RRP restores the saved value and sets
                // ReadEnableTemp back to null, which marks that nothing is saved.
                if (scheduleJobContext.ConnectionMethod == TransportPreference.RRP)
                {
                    scheduleJobContext.ReadEnableTemp = scheduleJobContext.IsTypeReadEditable;
                    scheduleJobContext.IsTypeReadEditable = scheduleJobContext.IsTypeReadEditable && scheduleJobContext.IsRRPReadEnable;
                }
                else if(scheduleJobContext.ReadEnableTemp!=null)
                {
                    scheduleJobContext.IsTypeReadEditable = (bool)scheduleJobContext.ReadEnableTemp;
                    scheduleJobContext.ReadEnableTemp = null;
                }
                
                
            }
            else if (e.PropertyName == "TypeWriteNoSwitchover")
            {
                // This toggles only editability. The values of the timer and ARS suppression are
                // not cleared here, unlike in the Type and ConnectionMethod branches.
                if (scheduleJobContext.TypeWriteNoSwitchover)
                {
                    scheduleJobContext.IsSwitchoverTimerEditable = false;
                    scheduleJobContext.IsSuppressARSAfterSwitchoverEditable = false;
                }
                else
                {
                    scheduleJobContext.IsSwitchoverTimerEditable = true;
                    scheduleJobContext.IsSuppressARSAfterSwitchoverEditable = true;
                }
            }

            else if (e.PropertyName == "TypeReadGenerateConfigurationOrTemplate")
            {
                // A restore job forces apply-to-radio on and locks it, while other jobs may choose
                // it. Turning the option off disables apply-to-radio and clears it.
                if (scheduleJobContext.TypeReadGenerateConfigurationOrTemplate)
                {
                    //If is restore context.
                    if (scheduleJobContext is ScheduleRestoreJobContext)
                    {
                        scheduleJobContext.IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable = false;
                        scheduleJobContext.TypeReadGenerateConfigurationOrTemplateApplyToRadio = true;
                    }
                    else
                    {
                        scheduleJobContext.IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable = true;
                    }
                }
                else
                {
                    scheduleJobContext.IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable = false;
                    scheduleJobContext.TypeReadGenerateConfigurationOrTemplateApplyToRadio = false;
                }
            }
        }

        #endregion

    }
}
