/*
 * Serves as the base for commands that schedule a job on a set of radios. ExecuteCmd checks server
 * compatibility, asks the subclass for the job type, and uses GetWarningList to split the radios
 * into those with warnings and the rest; GetWarningList calls the overridable GetWarningRadio for
 * each radio. When any radio has a warning, a selection dialog is shown on the UI thread and the
 * job is not run here. Otherwise the overridable ExecuteOperation runs it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.Common;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Base class for the Scheduling Job Command. 
    /// It provides common implementation base on batch operation and job execution.
    /// </summary>
    public abstract class ScheduleJobCommand : CommandBase
    {
        #region Overrides of CommandBase
        /// <summary>
        /// Check if the command associated with some parameter can be executed
        /// </summary>
        /// <param name="paras">The parameters Can be null</param>
        /// <returns>The status if the command can be executed</returns>
        public override bool CanExecute(params object[] paras)
        {
            // Unlike a command that just reports false, a missing parameter list throws here;
            // otherwise the command is enabled only when the context reports no error.
            if (paras == null || !paras.Any())
            throw new ArgumentNullException();

            return !(paras[0] as ScheduleJobContext).HasError();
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
            if (paras == null || !paras.Any())
            throw new ArgumentNullException();

            ScheduleJobContext context = paras[0] as ScheduleJobContext;

            // Called before any radio is inspected or any job is scheduled.
            ServerAccessor.GetInstance().CheckCompatibility();

            bool isExecuted;
            // True only for a firmware recovery job that is not a synchronization read; for
            // example, IsFirmwareRecoverJob true with IsSynchronizationRead true gives false.
            bool isFirmwareRecoveryBeforeRadioSync = context.IsFirmwareRecoverJob && (!context.IsSynchronizationRead);
            JobType jobType = GetJobType(context);
            // No transport preference is applied when looking for warnings from this entry point.
            KeyValuePair<List<SelectWarningRadiostoScheduleJobContext.WarningRadio>, List<RadioBase>> warnings = GetWarningList(context.Radios.ToList(), TransportPreference.NONE,
               jobType, isFirmwareRecoveryBeforeRadioSync);

            if (warnings.Key != null && warnings.Key.Count > 0)
            {
                //Construct context
                SelectWarningRadiostoScheduleJobContext warningContext = new SelectWarningRadiostoScheduleJobContext();
                warningContext.ScheduleJobContext = context;
                warningContext.NormalRadios = new ObservableCollection<RadioBase>(warnings.Value);
                warningContext.WarningRadios = new ObservableCollection<SelectWarningRadiostoScheduleJobContext.WarningRadio>(warnings.Key);
                warningContext.SelectWarningRadios = new ObservableCollection<SelectWarningRadiostoScheduleJobContext.WarningRadio>();

                //Show prompt dialog
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            var result = Interaction.ShowSelectWarningRadiostoScheduleJobDialog(warningContext);
                            
                            // A dialog result of false marks the context as executed; any other
                            // result marks it as not executed.
                            if (result == false)
                            {
                                context.IsExecuted = true;
                            }
                            else
                            {
                                context.IsExecuted = false;
                            }
                        })).Wait();

                 // On the warning path the method reports true without calling ExecuteOperation.
                 isExecuted = true;
            }
            else
            {
                isExecuted = ExecuteOperation(context);
            }
            
            return isExecuted;
        }

        /// <summary>
        /// Splits radios into a pair whose Key holds the radios that drew a warning and whose Value
        /// holds the rest, keeping input order; an empty input yields two empty lists. The pair is
        /// built before the loop and refers to the same lists, so later additions show up in it.
        /// For example, three radios where one is modified in the UI and the job is a read give one
        /// warning radio and two normal ones.
        /// </summary>
        protected KeyValuePair<List<SelectWarningRadiostoScheduleJobContext.WarningRadio>, List<RadioBase>> GetWarningList(IList<RadioBase> radios, TransportPreference transport,
            JobType type, bool isFirmwareRecoveryBeforeSynchronizationRead)
        {
            List<SelectWarningRadiostoScheduleJobContext.WarningRadio> warningRadios = new List<SelectWarningRadiostoScheduleJobContext.WarningRadio>();
            List<RadioBase> normalRadios = new List<RadioBase>();
            KeyValuePair<List<SelectWarningRadiostoScheduleJobContext.WarningRadio>, List<RadioBase>> warnings = new KeyValuePair<List<SelectWarningRadiostoScheduleJobContext.WarningRadio>, List<RadioBase>>(warningRadios,
                normalRadios);

            foreach (RadioBase radio in radios)
            {
                // Each radio gets its own WarningRadio, into which GetWarningRadio adds the
                // reasons it finds.
                SelectWarningRadiostoScheduleJobContext.WarningRadio warningRadio = new SelectWarningRadiostoScheduleJobContext.WarningRadio(radio);
                if (GetWarningRadio(radio, type, warningRadio, transport, isFirmwareRecoveryBeforeSynchronizationRead))
                {
                    warningRadios.Add(warningRadio);
                }
                else
                {
                    normalRadios.Add(radio);
                }
            }
            return warnings;
        }

        /// <summary>
        /// Gives subclasses a shared way to run a schedule-job batch operation through
        /// ExecuteBatchOp.
        /// </summary>
        protected void RunOperationWrapper(ScheduleJobContext context, ScheduleJobBatchOp operation)
        {
            ExecuteBatchOp(operation);
        }

        protected virtual bool GetWarningRadio(RadioBase d, JobType type, SelectWarningRadiostoScheduleJobContext.WarningRadio warningRadio, TransportPreference transport,
            bool isFirmwareRecoveryBeforeSynchronizationRead)
        {
            bool hasWarning = false;
            // The factory reset case applies only to radios of the ExDM product family; other
            // families never get this warning for a factory reset.
            bool isFactoryResetJob = (type == JobType.JOBTYPE_FACTORYRESET) && (d.ProductFamily == Server.EntityModel.ProductFamily.ExDM);
            // A warning is raised only for radios modified in the UI when the job is a read or an
            // ExDM factory reset; other job types pass without a warning here.
            if (d.UIModified && (type == JobType.JOBTYPE_READ || isFactoryResetJob))
            {
                string reasonStr = isFactoryResetJob
                    ? Resources.RMC_JobSchedule_Warning_FactoryReset_ModifyState
                    : Resources.RMC_JobSchedule_Warning_Read_ModifyState;
                // A reason already in the list is not added again and does not count as a new
                // warning, so hasWarning stays false.
                if (!warningRadio.OriginalReasonList.Contains(reasonStr))
                {
                    warningRadio.OriginalReasonList.Add(reasonStr);
                    hasWarning = true;
                }
            }
            return hasWarning;
        }

        /// <summary>
        /// Execute the job scheduling operation.
        /// </summary>
        /// <param name="context">The command context</param>
        /// <returns>true if successful.</returns>
        protected virtual bool ExecuteOperation(ScheduleJobContext context) { return true; }

        /// <summary>
        /// Must be overridden by every subclass that reaches ExecuteCmd, because the base version
        /// throws NotSupportedException.
        /// </summary>
        protected virtual JobType GetJobType(ScheduleJobContext context)
        {
            throw new NotSupportedException("Shall not coming here");
        }

        #endregion
    }
}
