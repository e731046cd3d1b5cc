/*
 * Cancels the batch operation that belongs to a given job container id by looking it up in the
 * shared BatchOpManager and starting an asynchronous cancel.
 */
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using System;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Cancel a JBC.
    /// </summary>
    class CancelDBMigrationBacthOpCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            // paras[0] must be a boxed Guid, or the cast throws.
            Guid id = (Guid)paras[0];

            IBatchOp bo = BatchOpManager.Instance.FindByJbcId(id);

            // An id with no matching operation is ignored, and the command still returns true.
            if (bo != null)
            {
                bo.CancelAsync();
            }

            return true;
        }
    }
}
