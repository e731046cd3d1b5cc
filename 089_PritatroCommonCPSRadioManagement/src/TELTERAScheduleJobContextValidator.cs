/*
 * Adjusts a TELTERA schedule job form after a property change, on top of the shared
 * ScheduleJobContextValidator rules. Changing Type resets the read-generate options. It also sets
 * whether write protection and log retrieval can be used for read, write and password update jobs.
 * Turning the read-generate option on or off decides whether its apply-to-radio sub-option is
 * offered and how. Any other property gets only the base rules.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Validation class for TELTERA Schedule Job Context
    /// </summary>
    public class TELTERAScheduleJobContextValidator : ScheduleJobContextValidator
    {
        #region Functions

        /// <summary>
        /// Validate TELTERA schedule job context
        /// </summary>
        /// <param name="uiModel"></param>
        /// <param name="e"></param>
        public override void Validate(UIModelBase uiModel, PropertyChangedEventArgs e)
        {
            // The direct cast throws InvalidCastException for a model that is not a
            // ScheduleJobContext, before e is checked.
            ScheduleJobContext scheduleJobContext = (ScheduleJobContext)uiModel;
            // A call with no changed property does nothing, not even the base rules.
            if (e == null)
                return;

            // The shared base rules run first, so the TELTERA-specific flags set below override
            // anything the base set for the same properties.
            base.Validate(uiModel, e);

            if (e.PropertyName == "Type")
            {
                // Any job type other than these three leaves all of these flags as they were.
                if (scheduleJobContext.Type == ScheduledJobType.ScheduledConfigurationRead)
                {
                    // For a read, the generate option can be chosen but starts off, and its
                    // sub-option stays disabled until the option is turned on.
                    scheduleJobContext.IsTypeReadGenerateConfigurationOrTemplateEditable = true;
                    scheduleJobContext.TypeReadGenerateConfigurationOrTemplate = false;
                    scheduleJobContext.IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable = false;
                    scheduleJobContext.TypeReadGenerateConfigurationOrTemplateApplyToRadio = false;
                    scheduleJobContext.IsWriteProtected = false;
                    scheduleJobContext.IsWriteProtectedEnable = false;
                    // Log retrieval is open on a read only when RetrieveLogFilesEnabled is set.
                    // Write and password update jobs close it.
                    scheduleJobContext.IsRetrieveLogFilesEnabled =
                        scheduleJobContext.RetrieveLogFilesEnabled;
                }
                else if (scheduleJobContext.Type == ScheduledJobType.ScheduledConfigurationWrite)
                {
                    scheduleJobContext.IsTypeReadGenerateConfigurationOrTemplateEditable = false;
                    scheduleJobContext.IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable = false;
                    scheduleJobContext.TypeReadGenerateConfigurationOrTemplate = false;
                    scheduleJobContext.TypeReadGenerateConfigurationOrTemplateApplyToRadio = false;
                    scheduleJobContext.IsWriteProtected = false;
                    // Only a write lets the user set write protection, which starts cleared.
                    scheduleJobContext.IsWriteProtectedEnable = true;
                    scheduleJobContext.IsRetrieveLogFilesEnabled = false;
                }
                else if (scheduleJobContext.Type == ScheduledJobType.PasswordUpdate)
                {
                    scheduleJobContext.IsTypeReadGenerateConfigurationOrTemplateEditable = false;
                    scheduleJobContext.IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable = false;
                    scheduleJobContext.TypeReadGenerateConfigurationOrTemplate = false;
                    scheduleJobContext.TypeReadGenerateConfigurationOrTemplateApplyToRadio = false;
                    scheduleJobContext.IsWriteProtected = false;
                    scheduleJobContext.IsWriteProtectedEnable = false;
                    scheduleJobContext.IsRetrieveLogFilesEnabled = false;
                }
            }
            else if (e.PropertyName  == "TypeReadGenerateConfigurationOrTemplate")
            {
                // A restore job always applies the generated configuration to the radio and locks
                // that choice, while other jobs let the user decide. Turning the option off both
                // disables and clears the sub-option.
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
