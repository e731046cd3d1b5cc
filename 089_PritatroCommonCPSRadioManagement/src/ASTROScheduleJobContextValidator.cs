/*
 * Extends the schedule job date checks with rules that set which job options are editable and
 * checked. After the base date validation runs, a change of job type, of the read/generate option
 * or of the connection method resets the dependent flags on the model. Other property names get
 * only the base checks, and a null e does nothing at all.
 */
using CommonDBConst = Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class ASTROScheduleJobContextValidator : ScheduleJobContextValidator
    {
        public override void Validate(UIModelBase uiModel, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The model must be a ScheduleJobContext or this cast throws.
            ScheduleJobContext context = (ScheduleJobContext)uiModel;
            if (e != null)
            {
                // The base date and time checks run first for every non-null change; the option
                // rules below only touch editability and check flags.
                base.Validate(uiModel, e);
                if (e.PropertyName == "Type")
                {
                    // For this job type the read/generate option is offered but starts unchecked,
                    // its apply-to-radio option is locked off, write protection is cleared and
                    // locked, user defers go back to the default value and immediate deployment is
                    // turned off.
                    if (context.Type == ScheduledJobType.ReadGenerateConfigurationOrTemplateTask)
                    {
                        context.IsTypeReadGenerateConfigurationOrTemplateEditable = true;
                        context.TypeReadGenerateConfigurationOrTemplate = false;
                        context.IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable = false;
                        context.TypeReadGenerateConfigurationOrTemplateApplyToRadio = false;
                        context.IsWriteProtected = false;
                        context.IsWriteProtectedEnable = false;
                        context.UIUserDefersAllowed = context.DefaultUIUserDefersAllowed;
                        context.EnableImmediateDeployment = false;
                    }
                    else if (context.Type == ScheduledJobType.UpdateConfigureRadioTask)
                    {
                        //radio+configuration template 
                        context.IsTypeReadGenerateConfigurationOrTemplateEditable = false;
                        // For a configuration update both template options are locked off, and
                        // write protection is cleared but left for the user to set; any other job
                        // type leaves these flags as they were.
                        context.IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable = false;
                        context.TypeReadGenerateConfigurationOrTemplate = false;
                        context.TypeReadGenerateConfigurationOrTemplateApplyToRadio = false;
                        context.IsWriteProtected = false;
                        context.IsWriteProtectedEnable = true;
                    }
                }
                else if (e.PropertyName == "TypeReadGenerateConfigurationOrTemplate")
                {
                    if (context.TypeReadGenerateConfigurationOrTemplate)
                    {

                        // A restore job forces apply-to-radio on and locks it, while other job
                        // kinds only make it editable and keep its current value.
                        if (context is ScheduleRestoreJobContext)
                        {
                            context.IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable = false;
                            context.TypeReadGenerateConfigurationOrTemplateApplyToRadio = true;
                        }
                        else
                        {
                            context.IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable = true;
                        }
                    }
                    else
                    {
                        // Unchecking the parent option also locks and clears apply-to-radio, so no
                        // checked value stays behind a disabled box.
                        context.IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable = false;
                        context.TypeReadGenerateConfigurationOrTemplateApplyToRadio = false;
                    }

                }
                else if (e.PropertyName == "ConnectionMethod")
                {
                    // Choosing Network turns immediate deployment off; switching to another method
                    // leaves it off rather than turning it back on.
                    if (context.ConnectionMethod == CommonDBConst.TransportPreference.Network)
                    {
                        context.EnableImmediateDeployment = false;
                    }
                }

            }
        }
    }
}
