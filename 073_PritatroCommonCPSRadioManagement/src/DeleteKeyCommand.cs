using System.Collections;

using System.Collections.Generic;
using System.Linq;

using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;



namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// this class is responsible for handle  delete key command
    /// </summary>
    internal class DeleteKeyCommand : CommandBase
    {
        /// <summary>
        /// Returns a valid value to check if the delete key command need to execute or not 
        /// </summary>
        /// <param name="paras">Arguments are RAS Keys or CSK Keys or OTAP Keys or PKT Keys collection which will be checked</param>
        /// <returns>Return true if the key can be deleted, otherwise false</returns>
        public override bool CanExecute(params object[] paras)
        {

            // A missing or empty selection disables the command instead of throwing.
            IList keys = paras[0] as IList;
            if (keys == null || keys.Count == 0)
                return false;
            // Every selected item must be a PCRKeyBase, or Cast throws while the command state is
            // being evaluated.
            return PCRLocalService.CanDeleteKeys(keys.Cast<PCRKeyBase>().ToList());
        }


        /// <summary>
        /// Excecute delete command after the user confirms it
        /// </summary>
        /// <param name="paras"> Arguments are RAS Keys or CSK Keys, OTAP Keys or PKT Keys which will be deleted</param>
        protected override object ExecuteCmd(params object[] paras)
        {

            ICollection keys = paras[0] as ICollection;
            // The selection is copied to a list before the dialog opens, so later changes to the
            // view's collection do not alter what gets deleted.
            IList<PCRKeyBase> keyCats = keys.Cast<PCRKeyBase>().ToList();
            // Returns false with nothing deleted when the user cancels the confirmation.
            if (Interaction.ShowDeleteKeysConfirmationDialog(keyCats.Count))
            {
                var deleteOp = new DeleteKeyBatchOp(keyCats);
                ExecuteBatchOp(deleteOp);
                return true;
            }
            else
                return false;
        }

    }
}
