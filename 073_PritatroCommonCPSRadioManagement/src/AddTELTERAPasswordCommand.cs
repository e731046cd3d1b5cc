/*
 * Adds a new TELTERA password. CanExecute enables the command once the first parameter's context
 * carries a UI password, and ExecuteCmd runs the chained field checks before sending the converted
 * entity to the local service. When the service returns a stored entity, it is converted back to a
 * UI model and pushed to the view cache as an added item, so the list shows the saved record
 * rather than the edited one. A failed check throws CommonException with the validator's message;
 * otherwise the command returns true, even when the service returns null.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class AddTELTERAPasswordCommand : CommandBase
    {
        /// <summary>
        /// Only checks that a password object is present; the field contents are validated later,
        /// in ExecuteCmd.
        /// </summary>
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

                // ValidatePassword stops at the first failing check, and error then holds that
                // check's message.
                if (ValidatePassword(password, out error))
                {
                    IPBBDenaliLocalService service = LocalService as IPBBDenaliLocalService;
                    TELTERAPassword result = service.AddTELTERAPassword(password.GetTELTERAPassword());

                    // A null result adds nothing to the view cache, and the command still returns
                    // true.
                    if (result != null)
                    {
                        UIModels.PBBUIPassword itemToAdd = ModelConverter.ToUiModel(result);
                        ViewCacheNotifier.NotifyViewCacheAddItems(new List<PBBUIPassword>() { itemToAdd });
                    }
                }
                else
                {
                    // Validation failure surfaces as an internal-code CommonException carrying the
                    // message of whichever check failed.
                    throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.Internal, error);
                }
            }

            return true;
        }

        private bool ValidatePassword(PBBUIPassword password, out string error)
        {
            bool ret = false;
            IPBBUIValidationService validate = UIValidateService as IPBBUIValidationService;

            // Checks run in a fixed order: ID, alias, password value, then value against
            // confirmation. Each call overwrites error, so the message returned is from the last
            // check attempted.
            if (validate.ValidateTELTERAPasswordID(password.PasswordID, out error))
            {
                if (validate.IsPasswordAliasValid(password.PasswordAlias, out error))
                {
                    if (validate.IsPasswordValid(password.PasswordValue, out error))
                    {
                        if (validate.IsPasswordCompare(password.PasswordValue, password.ConfirmedPasswordValue, out error))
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
