/*
 * Deletes a batch of job containers after the user confirms, and refuses while a write job is
 * still pending. CanExecute blocks unfinished write jobs whose end time lies ahead. ExecuteCmd
 * copies the list, asks the user, and passes the copy to a delete batch operation, showing
 * CommonException failures in a dialog.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class DeleteJobContainerCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            // Null or empty arguments throw, while a missing or empty collection only disables the
            // command.
            if(paras == null || paras.Count() < 1){ throw new System.ArgumentNullException(); }
            var jobContainers = paras[0] as ObservableCollection<JobContainer>;
            if (jobContainers == null || jobContainers.Count == 0) { return false; }
            foreach (var jobContainer in jobContainers)
            {
                //an unfinished write job whose end time lies in the future is still running or scheduled
                if (!jobContainer.ForReadWrite && jobContainer.TotalCount > jobContainer.ItemsCompleted)
                {
                    // Both times are compared in UTC. For example, TotalCount 10, ItemsCompleted 7
                    // and an EndTime an hour ahead block deletion. A null EndTime never blocks.
                    if (jobContainer.EndTime != null)
                        if (jobContainer.EndTime.Value.ToUniversalTime() > System.DateTime.UtcNow)
                            return false;//write job is running/scheduled need to disallow deletion.
                }
            }
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            try
            {
                if (paras == null || paras.Count() < 1) { throw new System.ArgumentNullException(); }
                var jobContainers = paras[0] as ObservableCollection<JobContainer>;
                if (jobContainers == null || jobContainers.Count == 0) { return false; }
                jobContainers = new ObservableCollection<JobContainer>(jobContainers); // work on a copy, since deleted items get removed from the source list.
                // Returns false without deleting anything when the user declines the confirmation.
                if (Interaction.ShowDeleteJobsConfirmationDialog(jobContainers.Count))
                {
                    var deleteJobContainerOp = new BatchOp.DeleteJobContainerBatchOp(jobContainers.ToList());
                    base.ExecuteBatchOp(deleteJobContainerOp);
                    return true;
                }
            }
            catch (CommonException ex)
            {
                // Only CommonException is caught. The error is logged and shown with a message
                // looked up by its error code, and then false is returned. Other exceptions,
                // including the argument check, propagate.
                LogManager.GetLogger(LoggerName.RMCLoggerName).WriteEventEntry(ex, LoggingLevel.Error);
                Interaction.ShowNotificationDialog(Resources.RMC_DeleteJobContainer_Error + " " + ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString()), title: Resources.Validator_MessageBox_Caption);
            }
            return false;
        }
    }
}
