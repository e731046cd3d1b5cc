/*
 * Defines a license recovery command whose execution returns null without reading its arguments or
 * changing any state.
 */
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.BatchOp;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class ASTRORecoverLicenseCommand : CommandBase
    {
        public ASTRORecoverLicenseCommand()
        {
             
        }

        protected override object ExecuteCmd(params object[] paras)
        {
             
            return null;
        }
    }
}
