/*
 * Asks the shared BatchOpManager to clear its old batch operations, then returns true.
 */
using Pritatro.CommonCPS.RadioManagement.BatchOp;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class ClearBatchOpCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            BatchOpManager.Instance.ClearOldBatchOp();

            return true;
        }
    }
}
