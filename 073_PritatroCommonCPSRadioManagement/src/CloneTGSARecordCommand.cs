/*
 * Runs a clone batch operation over a collection of TGSA records together with one chosen record.
 * The user must first confirm a dialog that shows the chosen record's talk group ID. It returns
 * true when the batch ran and false when the user declined.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using System.Globalization;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class CloneTGSARecordCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            ICollection items = paras[0] as ICollection;
            // Cast throws InvalidCastException if any selected item is not a
            // PCRManageSystemTGSAInfo.
            IList<PCRManageSystemTGSAInfo> TGSARecordInfos = items.Cast<PCRManageSystemTGSAInfo>().ToList();
            PCRManageSystemTGSAInfo TGSARecord = paras[1] as PCRManageSystemTGSAInfo;

            // The talk group ID is formatted with the current culture because it is shown in the
            // dialog text.
            if (Interaction.ShowCloneTGSARecordsConfirmationDialog(TGSARecord.TalkGroupID.ToString(CultureInfo.CurrentCulture)))
            {
                var op = new CloneTGSARecordBatchOp(TGSARecordInfos, TGSARecord);
                this.ExecuteBatchOp(op);
                return true;
            }

            return false;
        }
    }
}
