/*
 * Changes an ASTRO codeplug password after the shared checks in ModifyCodeplugPasswordCommand.
 * Only when the base ExecuteCmd returns null does it build an ASTROPasswordInfo from the
 * ASTROModifyCodeplugPasswordContext, turning the three enable flags into a policy, and pass it to
 * UpdatePassword. A non-null base result is returned unchanged.
 */
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class ASTROModifyCodeplugPasswordCommand : ModifyCodeplugPasswordCommand
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            var result = base.ExecuteCmd(paras);
            if (result == null)
            {
                var modifyPassword = paras[0] as ASTROModifyCodeplugPasswordContext;

                ASTROPasswordInfo changePasswordInfo = new ASTROPasswordInfo();
                changePasswordInfo.CodeplugPasswordForValidate = modifyPassword.OldPasswordForValidate;
                changePasswordInfo.PasswordPerDevice = modifyPassword.PasswordPerDevice;
                changePasswordInfo.PasswordPolicy = Convert(modifyPassword);
                // A per-device password with no policy selected is written as an empty string; in
                // every other case the new password from the context is written.
                if (modifyPassword.PasswordPerDevice && changePasswordInfo.PasswordPolicy == ASTROPasswordPolicy.None)
                {
                    changePasswordInfo.CodeplugPasswordForWrite = string.Empty;
                }
                else
                {
                    changePasswordInfo.CodeplugPasswordForWrite = modifyPassword.NewRadioPassword;
                }
                changePasswordInfo.Id = modifyPassword.ID.Value;
                return this.UpdatePassword(modifyPassword, changePasswordInfo);
            }
            return result;
        }

        public override bool CanExecute(params object[] paras)
        {
            if (!base.CanExecute(paras))
            {
                return false;
            }

            // The base check has already passed here, so paras holds at least one element; a
            // context of another type would be null.
            var context = paras[0] as ASTROModifyCodeplugPasswordContext;

            // A new password needs at least one of read, write or open-file protection; an empty
            // new password passes with none of them selected.
            if (!string.IsNullOrEmpty(context.NewRadioPassword))
            {
                // at least one option selected
                if (!context.AstroReadPasswordEnabled && !context.AstroWritePasswordEnabled && !context.AstroOpenFilePasswordEnabled)
                {
                    return false;
                }               
            }

            return true;
        }

        private ASTROPasswordPolicy Convert(ASTROModifyCodeplugPasswordContext modifyPassword)
        {
            ASTROPasswordPolicy passwordPolicy = ASTROPasswordPolicy.None;
            // Each enabled option adds its flag: read and open-file enabled give Read | OpenFile,
            // and nothing enabled leaves None.
            if (modifyPassword.AstroReadPasswordEnabled == true)
            {
                passwordPolicy |= ASTROPasswordPolicy.Read;
            }
            if (modifyPassword.AstroWritePasswordEnabled == true)
            {
                passwordPolicy |= ASTROPasswordPolicy.Write;
            }
            if (modifyPassword.AstroOpenFilePasswordEnabled == true)
            {
                passwordPolicy |= ASTROPasswordPolicy.OpenFile;
            }
            return passwordPolicy;
        }
    }
}
