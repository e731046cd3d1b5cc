/*
 * Deletes a selection of TELTERA passwords after the user confirms. CanExecute requires the first
 * parameter to be a non-empty list. ExecuteCmd casts each element to PBBUIPassword, shows the
 * delete confirmation dialog and hands the list to a batch operation only when the user confirms,
 * returning false if the user declines.
 */
using System.Linq;
using Pritatro.Common.CustomException;
using System.Collections;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.BatchOp;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class DeleteTELTERAPasswordCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            bool ret = true;
            IList collection = paras[0] as IList;
            if (collection==null || collection.Count==0)
            {
                ret = false;
            }
            return ret;
          
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            ICollection collection=paras[0] as ICollection;
            // Cast throws InvalidCastException if any element is not a PBBUIPassword. ToList
            // materializes the selection before the dialog is shown.
            IList<PBBUIPassword> passwordList = collection.Cast<PBBUIPassword>().ToList();

            if (Interaction.ShowDeleteTELTERAPasswordConfirmationDialog())
            {
                DeleteTELTERAPasswordBachOp op = new DeleteTELTERAPasswordBachOp(passwordList);
                ExecuteBatchOp(op);
                return true;
            }
            return false;
        }

    }
}
