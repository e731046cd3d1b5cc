/*
 * Opens the add-radio dialog for a TELTERA radio. It builds an AddRadioContext around a new
 * PBBUIDevice placed in the Group passed as paras[0], attaches the TELTERA-specific validator, and
 * shows the dialog through the interaction factory. It returns true once the dialog has been shown
 * and false when no parameter is given.
 */
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Group = Pritatro.CommonCPS.RadioManagement.UIModels.Group;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class TELTERAPrepareAddRadioCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras != null && paras.Length > 0)
            {
                AddRadioContext context = new AddRadioContext();
                context.Radio = new PBBUIDevice();
                // If paras[0] is not a Group, the as cast leaves the new device with a null
                // CurentGroup.
                Group group = paras[0] as Group;
                (context.Radio).CurentGroup = group;
                context.Radio.Validator = new AddTELTERARadioContextValidator();
                InteractionHelper.InteractionFactory.GetInstance().ShowAddRadioDialog(context);
                return true;
            }
            return false;
        }
    }
}
