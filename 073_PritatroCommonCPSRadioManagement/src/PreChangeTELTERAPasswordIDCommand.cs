/*
 * Opens the change-password-ID dialog for exactly one selected password. CanExecute and ExecuteCmd
 * both need the first argument to be a list with one item, and ExecuteCmd also needs that item to
 * be a PBBUIPassword. The selected object itself, not a copy, is prepared and bound to the dialog
 * context.
 */
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections;
using Pritatro.CommonCPS.RadioManagement.LocalService;
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class PreChangeTELTERAPasswordIDCommand : CommandBase
    {
        #region ICommand Members

        public override bool CanExecute(params object[] paras)
        {
            bool canExecute = false;
            // paras[0] is read directly, so a null or empty argument array throws here instead of
            // giving false.
            IList collection = paras[0] as IList;
            if (collection!=null && collection.Count==1)
            {
                canExecute = true;
            }

            return canExecute;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            IList collection = paras[0] as IList;
            PBBUIPassword oldPassword = null;
            if (collection != null && collection.Count == 1)
            {
                oldPassword = collection[0] as PBBUIPassword;
                if (oldPassword != null)
                {
                    // NewPasswordID starts at the current ID, and the old-password entry is
                    // cleared, so the dialog opens from the present ID with a blank old value.
                    oldPassword.NewPasswordID = oldPassword.PasswordID;
                    oldPassword.OldPasswordValue = null;
                    AddTELTERAPasswordContext context = new AddTELTERAPasswordContext { PBBUIPassword = oldPassword };
                    context.PBBUIPassword.Validator = new TELTERAPasswordContextValidator();
                    InteractionFactory.GetInstance().ShowChangeTELTERAPasswordIDDialog(context);
                    return true;
                }
            }
            // Returns false when the selection is not exactly one item or the item is not a
            // PBBUIPassword.
            return false;
        }

        #endregion
    }
}
