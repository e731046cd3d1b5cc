/*
 * Deletes the selected TGSA records in one batch operation after the user confirms a dialog.
 * CanExecute only requires a selection of at least one record. Unlike SAC deletion, there is no
 * per-record check.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class DeleteTGSARecordsCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            ICollection sellItems = paras[0] as ICollection;
            IList<PCRManageSystemTGSAInfo> tgsaInfos = sellItems.Cast<PCRManageSystemTGSAInfo>().ToList();
            // An empty selection disables the command; any non-empty selection of TGSA records
            // enables it.
            if (tgsaInfos == null || tgsaInfos.Count < 1)
            {
                return false;
            }

            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            ICollection sellItems = paras[0] as ICollection;
            IList<PCRManageSystemTGSAInfo> tgsaInfos = sellItems.Cast<PCRManageSystemTGSAInfo>().ToList();

            // The batch is built from the cast list; declining the dialog returns false and
            // changes nothing.
            if (Interaction.ShowDeleteTGSARecordsConfirmationDialog())
            {
                var op = new DeleteTGSARecordBatchOp(tgsaInfos);
                this.ExecuteBatchOp(op);
                return true;
            }

            return false;
        }
    }
}
