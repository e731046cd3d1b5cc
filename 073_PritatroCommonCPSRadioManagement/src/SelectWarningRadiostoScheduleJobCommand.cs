using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.Common;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Microsoft.Practices.ServiceLocation;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Base class for scheduling a job on the radios chosen from the warning list.
    /// It provides common implementation base on batch operation.
    /// </summary>
    public abstract class SelectWarningRadiostoScheduleJobCommand : CommandBase
    {
        #region Overrides of CommandBase
        /// <summary>
        /// Check if the command associated with some parameter can be executed
        /// </summary>
        /// <param name="paras">The parameters Can be null</param>
        /// <returns>The status if the command can be executed</returns>
        public override bool CanExecute(params object[] paras)
        {
            // An empty or missing parameter list throws instead of returning false.
            if (paras == null || paras.Count() <= 0)
                throw new ArgumentNullException();

            var context = (paras[0] as SelectWarningRadiostoScheduleJobContext);
            // Execution is blocked while the context still waits for confirmation.
            return !context.IsNeedConfirm;
        }
        #endregion

        #region Implementation of CommandBase

        /// <summary>
        /// Template of Execute
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
                throw new ArgumentNullException();

            var context = (paras[0] as SelectWarningRadiostoScheduleJobContext);

            // Chosen warned radios come first, followed by the radios that had no warning.
            List<RadioBase> radios =
                context.SelectWarningRadios.Select(p => p.Radio).ToList();
            radios.AddRange(context.NormalRadios);

            // The original schedule context's radio list is replaced, so the job runs only on the
            // radios kept here.
            context.ScheduleJobContext.Radios = new ObservableCollection<RadioBase>(radios);

            // The base implementation does nothing; subclasses schedule the actual batch
            // operation.
            ExecBatchOP(context.ScheduleJobContext);

            return null;
        }

        protected void RunOperationWrapper(ScheduleJobContext context, ScheduleJobBatchOp operation)
        {
            ExecuteBatchOp(operation);
        }

        protected virtual void ExecBatchOP(ScheduleJobContext context)
        {
            
        }
        #endregion
    }
}
