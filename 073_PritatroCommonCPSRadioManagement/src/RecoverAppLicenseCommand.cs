/*
 * Creates a new RecoverAppLicenseBatchOp and runs it through the base class's ExecuteBatchOp with
 * string as the type argument, then returns null.
 */
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.BatchOp;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class RecoverAppLicenseCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            RecoverAppLicenseBatchOp batchOp = new RecoverAppLicenseBatchOp();
            ExecuteBatchOp<string>(batchOp);

            return null;
        }
    }
}
