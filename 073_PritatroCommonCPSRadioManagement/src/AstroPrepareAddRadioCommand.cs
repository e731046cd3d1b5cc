/*
 * Prepares and opens the add-radio dialog for ASTRO radios. ExecuteCmd creates a radio through the
 * overridable CreateRadio and gives it the running product family, the first parameter as its
 * group (null if that is not a Group) and a new validator. It then shows the dialog and returns
 * true; with no parameters it returns false.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.LocalService;

using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using ProductFamily = Pritatro.CommonCPS.Server.EntityModel.ProductFamily;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class AstroPrepareAddRadioCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras != null && paras.Length > 0)
            {
                AddRadioContext context = new AddRadioContext { Radio = this.CreateRadio() };
                Group deviceGroup = paras[0] as Group;
                context.Radio.ProductFamily = RuntimeInfo.ProductFamily;
                context.Radio.CurentGroup = deviceGroup;
                context.Radio.Validator = this.CreateContextValidator();
                InteractionHelper.InteractionFactory.GetInstance().ShowAddRadioDialog(context);
                return true;
            }
            else
            {
                return false;
            }
        }

        public override bool CanExecute(params object[] paras)
        {
            // The command is disabled only for ASTRO2 outside maintenance mode; every other family
            // can add radios.
            if (RuntimeInfo.ProductFamily == ProductFamily.ASTRO2 
                && !RuntimeInfo.IsMaintenanceMode)
            {
                return false;
            }

            return true;
        }

        protected virtual ASTRORadio CreateRadio()
        {
            return new ASTRORadio();
        }

        protected virtual AddAstroRadioContextValidator CreateContextValidator()
        {
            return new AddAstroRadioContextValidator();
        }
    }
}
