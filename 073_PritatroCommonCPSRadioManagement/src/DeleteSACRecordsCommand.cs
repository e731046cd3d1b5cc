/*
 * Deletes the selected SAC records in one batch operation after the user confirms. CanExecute
 * disables the command for an empty selection, and also when any selected record is of radio
 * device type and still carries a non-empty radio UUID. ExecuteCmd returns whether the batch ran.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class DeleteSACRecordsCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            ICollection sellitems = paras[0] as ICollection;
            IList<PCRManageSystemSACInfo> sellist = sellitems.Cast<PCRManageSystemSACInfo>().ToList();

            if (sellist == null || sellist.Count < 1)
            {
                return false;
            }

            // One blocking record is enough to disable the command for the whole selection.
            foreach (PCRManageSystemSACInfo info in sellist)
            {
                // DeviceType is a string, so it is matched against the enum member's name. For
                // example, a Radio record whose RadioUuid is null or Guid.Empty still allows
                // deletion, while one with a real UUID does not.
                if (info.DeviceType == SACDeviceType.Radio.ToString() && info.RadioUuid != null && info.RadioUuid != System.Guid.Empty)
                {
                    return false;
                }
            }

            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            ICollection sellItems = paras[0] as ICollection;
            IList<PCRManageSystemSACInfo> sellist = sellItems.Cast<PCRManageSystemSACInfo>().ToList();

            // The delete batch runs only on confirmation; declining returns false and leaves every
            // record in place.
            if (Interaction.ShowDeleteSACRecordsConfirmationDialog())
            {
                var op = new DeleteSACRecordBatchOp(sellist);
                this.ExecuteBatchOp(op);
                return true;
            }

            return false;
        }
    }
}
