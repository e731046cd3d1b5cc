/*
 * Extends the base password-change command for PCR radios. It runs the base ExecuteCmd first and,
 * only when that returns null, builds a PCRPasswordInfo from the PCRModifyCodeplugPasswordContext
 * and passes it to UpdatePassword, whose result becomes the command's result.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;
using Pritatro.CommonCPS.Common;
using Pritatro.CommonCPS.RadioManagement.LocalService;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Class of PCR Modify Codeplug Password Command.
    /// </summary>
    public class PCRModifyCodeplugPasswordCommand : ModifyCodeplugPasswordCommand
    {
        /// <summary>
        /// execute the commend.
        /// </summary>
        /// <param name="paras">the parameters.</param>
        /// <returns>result.</returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            object retVal = base.ExecuteCmd(paras);
            if (null == retVal)
            {
                PCRModifyCodeplugPasswordContext context = paras[0] as PCRModifyCodeplugPasswordContext;
                // The old password is sent only for validation and the new one for writing,
                // together with the attempt limit, per-device flag, chosen policy and record ID
                // taken from the dialog context; MaxAttempts and ID are read through Value.
                PCRPasswordInfo pwdInfo = new PCRPasswordInfo
                {
                    CodeplugPasswordForValidate = context.OldPasswordForValidate,
                    CodeplugPasswordForWrite = context.NewRadioPassword,
                    MaxAttempts = context.MaxAttempts.Value,
                    PasswordPerDevice = context.PasswordPerDevice,
                    PasswordPolicy = context.SelectedPasswordPolicy,
                    Id = context.ID.Value,
                };
                return UpdatePassword(context, pwdInfo);
            }
            else
            {
                return retVal;
            }
        }
    }
}
