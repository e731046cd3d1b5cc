/*
 * Deletes the queries selected in a list once the user confirms. Any selected query currently open
 * in the editor has the editor closed first. All selected queries then go into one
 * DeleteQueryBatchOp run through ExecuteBatchOp.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.BatchOp;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class DeleteQueryCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            ICollection selectedQueries = paras[0] as ICollection;
            IList<Query> selectedQueryList = selectedQueries.Cast<Query>().ToList();
            // Enabled only when at least one query is selected.
            if (selectedQueryList != null && selectedQueryList.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            ICollection selectedQueries = paras[0] as ICollection;
            IList<Query> selectedQueryList = selectedQueries.Cast<Query>().ToList();
            if (Interaction.ShowDeleteQueryConfirmationDialog())
            {
                foreach (var q in selectedQueryList)
                {
                    // Open queries have their editor closed and IsOpening cleared before the batch
                    // deletion starts.
                    if (q.IsOpening)
                    {
                        Interaction.CloseQueryEditor();
                        q.IsOpening = false;
                    }
                }

                DeleteQueryBatchOp deleteEntityBatchOp = new DeleteQueryBatchOp(selectedQueryList);
                ExecuteBatchOp<Query>(deleteEntityBatchOp);

                // True signals the delete ran; null signals the user declined the confirmation.
                return true;
            }
            return null;
        }
    }
}
