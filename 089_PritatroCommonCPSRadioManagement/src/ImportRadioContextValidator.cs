/*
 * Keeps the import options consistent when the create-radios or create-configurations choice
 * changes. Override options are offered only while radios are created, and applying configurations
 * to radios is offered only when both are created. Turning a choice off disables and clears
 * whatever depends on it.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using CommonDBConst = Pritatro.CommonCPS.Server.CommonDBConstants;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class ImportRadioContextValidator : IUIModelValidate
    {
        #region IUIModelValidate Members
        public void Validate(UIModelBase uiModel, System.ComponentModel.PropertyChangedEventArgs e)
        {
            ImportRadiosContext context = (ImportRadiosContext)uiModel;
            if (e != null)
            {
                if (e.PropertyName == "CreateRadios" || e.PropertyName == "CreateConfigurations")
                {
                    if (context.CreateRadios)
                    {
                        // IsAlwaysOverrideEditable marks that the options are already enabled, so
                        // the ALWAYS_OVERRIDE default is set only when they are first enabled, and
                        // a choice the user made is kept when only CreateConfigurations changes.
                        if (!context.IsAlwaysOverrideEditable)
                        {
                            context.IsNeverOverrideEditable = true;
                            context.IsOverrideWhenFlashcodeNotChangedEditable = true;
                            context.IsAlwaysOverrideEditable = true;
                            context.OverrideOption = CommonDBConst.OverwriteOption.ALWAYS_OVERRIDE;
                        }
                    }
                    else //Can not Create Radio
                    {
                        context.IsNeverOverrideEditable = false;
                        context.IsOverrideWhenFlashcodeNotChangedEditable = false;
                        context.IsAlwaysOverrideEditable = false;
                        // A null option means no override choice exists while radios are not being
                        // created.
                        context.OverrideOption = null;
                    }

                    if (context.CreateRadios && context.CreateConfigurations)
                    {
                        context.IsApplyConfigurationsToRadiosEditable = true;
                    }
                    else
                    {
                        // The box is also unchecked, so configurations are never applied while
                        // either create option is off.
                        context.IsApplyConfigurationsToRadiosEditable = false;
                        context.ApplyConfigurationsToRadios = false;
                    }
                }
            }
        }
        #endregion

    }
}
