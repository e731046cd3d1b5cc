/*
 * Changes the ID of an existing TELTERA password, taking the add-password context as its
 * parameter. ExecuteCmd first confirms that the entered old password matches the stored value and
 * that the new ID is valid. It then moves NewPasswordID into PasswordID, clears the entered old
 * password, writes the entity through the local service and tells the view cache that the item was
 * updated. A failed check throws CommonException with the validator's message.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.Server.EntityModel;


namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class ChangeTELTERAPasswordIDCommand : CommandBase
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
                if (Validate(password, out error))
                {
                    // The ID swap and the clearing happen on the same UI object that is then
                    // converted and sent, so the stored entity carries the new ID and the item
                    // shown no longer holds the typed old password.
                    password.PasswordID = password.NewPasswordID;
                    password.OldPasswordValue = null;
                    IPBBDenaliLocalService service = LocalService as IPBBDenaliLocalService;
                    service.UpdateTELTERAPassword(password.GetTELTERAPassword());

                    // The edited instance itself, not a service result, is reported as the updated
                    // item.
                    ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<PBBUIPassword>() { password });
                }
                else
                {
                    throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.Internal, error);
                }
            }

            return true;
        }

        private bool Validate(PBBUIPassword password, out string error)
        {
            bool ret = false;
            IPBBUIValidationService validate = UIValidateService as IPBBUIValidationService;

            // The old-password check runs first, and the new ID is checked only if it passes.
            // error ends up holding the message of the last check attempted.
            if (validate.IsOldPasswordRight(password.PasswordValue, password.OldPasswordValue, out error))
            {
                if (validate.ValidateTELTERAPasswordID(password.NewPasswordID, out error))
                {
                    ret = true;
                }
            }

            return ret;
        }

    }
}
