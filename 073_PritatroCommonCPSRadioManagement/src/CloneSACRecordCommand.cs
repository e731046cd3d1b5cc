/*
 * Runs a clone batch operation over a collection of SAC records together with one chosen record.
 * The user must first confirm a dialog that shows the chosen record's device ID. It returns true
 * when the batch ran and false when the user declined.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using System.Globalization;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class CloneSACRecordCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            ICollection items = paras[0] as ICollection;
            // Cast throws InvalidCastException if any item in the collection is not a
            // PCRManageSystemSACInfo.
            IList<PCRManageSystemSACInfo> SACRecordInfos = items.Cast<PCRManageSystemSACInfo>().ToList();
            PCRManageSystemSACInfo SACRecord = paras[1] as PCRManageSystemSACInfo;

            // The device ID is formatted with the current culture because the text is shown to the
            // user.
            if (Interaction.ShowCloneSACRecordsConfirmationDialog(SACRecord.DeviceID.Value.ToString(CultureInfo.CurrentCulture)))
            {
                var op = new CloneSACRecordBatchOp(SACRecordInfos, SACRecord);
                this.ExecuteBatchOp(op);
                return true;
            }

            return false;
        }
    }
}
