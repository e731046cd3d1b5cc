/*
 * Opens the change-password-value dialog for exactly one selected password. It clears the selected
 * object's old, new and confirmation entries, then binds it to the dialog with the password
 * validator. The selection rule matches the change-ID command: a list holding one PBBUIPassword,
 * otherwise false.
 */
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections;
using Pritatro.CommonCPS.RadioManagement.LocalService;
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class PreChangeTELTERAPasswordValueCommand : CommandBase
    {
        #region ICommand Members

        public override bool CanExecute(params object[] paras)
        {
            bool canExecute = false;
            IList collection = paras[0] as IList;
            if (collection != null && collection.Count == 1)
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
                    // All three entries are cleared on the selected object itself, so the dialog
                    // opens blank even if earlier values were typed.
                    oldPassword.OldPasswordValue = null;
                    oldPassword.NewPasswordValue = null;
                    oldPassword.ConfirmedNewPasswordValue = null;
                    AddTELTERAPasswordContext context = new AddTELTERAPasswordContext { PBBUIPassword = oldPassword };
                    context.PBBUIPassword.Validator = new TELTERAPasswordContextValidator();
                    InteractionFactory.GetInstance().ShowChangeTELTERAPasswordValueDialog(context);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Runs three checks in order, each only if the one before passed. First the old value is
        /// compared with the stored PasswordValue, then the new value is checked for validity, then
        /// the confirmation is checked against the new value. The result is true only when all
        /// three pass, and error holds the message from the last check that ran.
        /// </summary>
        private bool ValidatePassword(PBBUIPassword password, out string error)
        {
            bool result = false;
            // The validation service is used through its IPBBUIValidationService interface.
            IPBBUIValidationService validator = UIValidateService as IPBBUIValidationService;
            if (validator.IsOldNewPasswordsCompare(password.PasswordValue, password.OldPasswordValue, out error))
            {
                if (validator.IsPasswordValid(password.NewPasswordValue, out error))
                {
                    if (validator.IsPasswordCompare(password.ConfirmedNewPasswordValue, password.NewPasswordValue, out error))
                    {
                        result = true;
                    }
                }
            }
            return result;
        }
        #endregion
    }
}
