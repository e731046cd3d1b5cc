using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.BatchOp;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Cancels the jobs of the selected radios as a batch.
    /// </summary>
    class CancelJobCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            var radios = paras != null && paras.Length > 0 ? paras[0] as IEnumerable<RadioBase> : null;
            return radios != null && radios.Any();
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            ExecuteBatchOp(new CancelJobBatchOp(((IEnumerable<RadioBase>)paras[0]).ToList()));
            return null;
        }
    }

    /// <summary>
    /// Cancels the jobs of the running radios that the user picked in the dialog.
    /// </summary>
    class CancelRunningJobsCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            var context = paras != null && paras.Length > 0 ? paras[0] as SelectRunningRadiosContext : null;
            return context != null && context.SelectRunningRadios != null && context.SelectRunningRadios.Count > 0;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            var context = (SelectRunningRadiosContext)paras[0];
            ExecuteBatchOp(new CancelJobBatchOp(context.SelectRunningRadios.ToList()));
            return null;
        }
    }
}
