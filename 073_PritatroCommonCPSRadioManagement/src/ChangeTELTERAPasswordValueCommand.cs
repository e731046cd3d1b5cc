/*
 * Changes the value of an existing TELTERA password, taking the add-password context as its
 * parameter. ExecuteCmd checks the entered old password, compares the stored value with the new
 * one, validates the new value and matches the confirmation against it. On success it copies the
 * new value into PasswordValue and clears the three entry fields. It then writes the entity
 * through the local service and reports the same object to the view cache as updated. On failure
 * it throws CommonException with the validator's message.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class ChangeTELTERAPasswordValueCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            bool ret = false;
            string error = string.Empty;

            if (paras != null && paras.Length > 0)
            {
                AddTELTERAPasswordContext ctx = paras[0] as AddTELTERAPasswordContext;
                PBBUIPassword password = ctx.PBBUIPassword;
                if (password != null)
                {
                    ret = true;
                }
            }

            return ret;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            string error = string.Empty;

            if (paras != null && paras.Length > 0)
            {
                AddTELTERAPasswordContext ctx = paras[0] as AddTELTERAPasswordContext;

                PBBUIPassword password = ctx.PBBUIPassword;
                if (ValidatePassword(password, out error))
                {
                    // PasswordValue must be copied before the entry fields are nulled, because
                    // NewPasswordValue is its source. The clearing happens before
                    // GetTELTERAPassword, so the converted entity is built from the final state.
                    password.PasswordValue = password.NewPasswordValue;
                    password.OldPasswordValue = null;
                    password.NewPasswordValue = null;
                    password.ConfirmedNewPasswordValue = null;
                    IPBBDenaliLocalService service = LocalService as IPBBDenaliLocalService;
                    service.UpdateTELTERAPassword(password.GetTELTERAPassword());

                    ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<PBBUIPassword>() { password });
                }
                else
                {
                    throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.Internal, error);
                }
            }

            return true;
        }

        private bool ValidatePassword(PBBUIPassword password, out string error)
        {
            bool ret = false;
            IPBBUIValidationService validate = UIValidateService as IPBBUIValidationService;

            // Four checks run in order, each only after the previous one passes: old password
            // against the stored value, stored value against the new value, the new value's own
            // validity, then the confirmation against the new value.
            if (validate.IsOldPasswordRight(password.PasswordValue, password.OldPasswordValue, out error))
            {
                if (validate.IsOldNewPasswordsCompare(password.PasswordValue, password.NewPasswordValue, out error))
                {
                    if (validate.IsPasswordValid(password.NewPasswordValue, out error))
                    {
                        // The confirmation goes first and the new value second, the reverse of the
                        // add command's value-then-confirmation call.
                        if (validate.IsPasswordCompare(password.ConfirmedNewPasswordValue, password.NewPasswordValue, out error))
                        {
                            ret = true;
                        }
                    }
                }
            }

            return ret;
        }

    }
}
