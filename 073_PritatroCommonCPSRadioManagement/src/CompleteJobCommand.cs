/*
 * Offers a job-completion action for the selected radios. CanExecute enables it only when the
 * selection is non-empty and every radio's JobStatus already equals JobStatus.Complete. ExecuteCmd
 * asks the user to confirm, then passes the selection to a CompleteJobBatchOp run through
 * ExecuteBatchOp, and logs and displays any CommonException with its mapped error text.
 */
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.ResourceRepository;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class CompleteJobCommand : CommandBase
    {
        /// <summary>
        /// Check if there are selected radios.
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        public override bool CanExecute(params object[] paras)
        {
            // A parameter that is not an ICollection becomes null here and disables the command
            // instead of throwing.
            ICollection selectedItems = paras[0] as ICollection;

            if (selectedItems == null || selectedItems.Count == 0)
            {
                return false;
            }

            return CanComplete(selectedItems);
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            try
            {
                // Every element must be a RadioBase; a failed cast is not a CommonException, so
                // the catch below does not handle it.
                var selectedItems = (paras[0] as ICollection).Cast<RadioBase>().ToList();
                if (Interaction.ShowCompleteRadioJobConfirmationDialog())
                {
                    var batchOp = new CompleteJobBatchOp(selectedItems);
                    ExecuteBatchOp(batchOp);
                    // True is returned only after confirmation and a batch run that raised no
                    // CommonException; cancelling the dialog falls through to false.
                    return true;
                }
            }
            catch (CommonException ex)
            {
                LogManager.GetLogger(LoggerName.RMCLoggerName).WriteEventEntry(ex, Pritatro.Common.LogUtility.LoggingLevel.Error);
                Interaction.ShowNotificationDialog(Resources.RMC_CompleteJob_Error + " " + ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString()), Resources.Validator_MessageBox_Caption);
            }

            return false;
        }

        private bool CanComplete(ICollection selectedItems)
        {
            bool canExecute = true;
            if (selectedItems == null || selectedItems.Count == 0)
            {
                return false;
            }
            // Stops at the first radio whose status differs from Complete; for three radios where
            // the second is not complete, the third is never checked.
            foreach (var selected in selectedItems)
            {
                if (((RadioBase)selected).JobStatus != JobStatus.Complete)
                {
                    canExecute = false;
                    break;
                }
            }

            return canExecute;
        }
    }
}
