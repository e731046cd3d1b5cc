/*
 * Opens the add-radio dialog on a fresh PCR radio. The radio's group comes from the first
 * argument, and the radio gets the validator for its fields. Returns true once the dialog call is
 * made, or false when no argument is given.
 */
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class PCRPrepareAddRadioCommand : CommandBase
    {
        #region Override methods

        protected override object ExecuteCmd(params object[] paras)
        {
            if ((paras != null) && paras.Length > 0)
            {
                // Prepare the context
                AddRadioContext context = new AddRadioContext
                {
                    Radio = new PCRRadio()
                };
                // Set current selected group
                Group group = paras[0] as Group;
                // paras[0] is cast with as, so an argument that is not a Group leaves CurentGroup
                // null.
                context.Radio.CurentGroup = group;

                // Set up validations
                context.Radio.Validator = new AddPCRRadioContextValidator();
                // The return value does not depend on anything that happens in the dialog.
                InteractionFactory.GetInstance().ShowAddRadioDialog(context);

                return true;
            }
            else
                return false;
        }

        #endregion
    }
}
