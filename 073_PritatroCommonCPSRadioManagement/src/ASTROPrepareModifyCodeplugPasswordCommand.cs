using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Command that prepares the codeplug password change for ASTRO radios; all behaviour comes
    /// from the base command except the validator factory.
    /// </summary>
    public class ASTROPrepareModifyCodeplugPasswordCommand : PrepareModifyCodeplugPasswordCommand
    {
        /// <summary>
        /// Virtual so a derived command can supply a different validator for the password context.
        /// </summary>
        protected virtual ModifyPasswrodContextValidator CreateContextValidator() => new ModifyPasswrodContextValidator();
    }
}
