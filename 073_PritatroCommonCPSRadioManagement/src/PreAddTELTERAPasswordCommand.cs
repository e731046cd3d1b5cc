/*
 * Opens the add-password dialog on a new, empty PBBUIPassword with the password validator
 * attached. The arguments' content is never read, but at least one argument must be present;
 * otherwise false is returned without showing the dialog. CanExecute always allows the command.
 */
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class PreAddTELTERAPasswordCommand : CommandBase
    {
        #region ICommand Members

        public override bool CanExecute(params object[] paras)
        {
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras != null && paras.Length > 0)
            {
                AddTELTERAPasswordContext context = new AddTELTERAPasswordContext { PBBUIPassword = new PBBUIPassword() };
                context.PBBUIPassword.Validator = new TELTERAPasswordContextValidator();
                // True is returned once the dialog call is made, whatever happens in the dialog.
                InteractionFactory.GetInstance().ShowAddTELTERAPasswordDialog(context);
                return true;
            }
            else
                return false;
        }

        #endregion
    }
}
