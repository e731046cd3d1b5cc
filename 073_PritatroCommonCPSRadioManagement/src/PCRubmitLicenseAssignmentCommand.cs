/*
 * A command whose execution ignores its parameters and returns null, with no other effect.
 */
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class PCRubmitLicenseAssignmentCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            return null;
        }
    }
}
