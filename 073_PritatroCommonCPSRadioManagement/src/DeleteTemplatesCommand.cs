/*
 * Deletes selected templates after the user confirms. CanExecute disables deletion whenever any
 * selected template is still referenced by radios. ExecuteCmd needs the selection as an IList of
 * TemplateBase, asks for confirmation using the item count, and on approval queues a
 * DeleteTemplateBatchOp.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.BatchOp;


namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class DeleteTemplatesCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            var selectedItems = paras[0] as ICollection;
            if (selectedItems == null || selectedItems.Count == 0)
            {
                return false;
            }
            //the references number is more than 0, we can not delete
            foreach (var elem in selectedItems)
            {
                // A single referenced template, for example one with RadioReferencedCount 1,
                // disables deletion of the whole selection.
                if ((elem as TemplateBase).RadioReferencedCount > 0)
                {
                    return false;
                }
            }
            return true;
        }
        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() < 1)
            {
                throw new System.ArgumentNullException();
            }

            var templates = paras[0] as IList<TemplateBase>;
            if (templates == null)
            {
                throw new System.ArgumentNullException();
            }

            // Declining the dialog returns false and leaves every template untouched; approval
            // returns true once the batch op is handed to the base class.
            if (Interaction.ShowDeleteTemplatesConfirmationDialog(templates.Count))
            {
                DeleteTemplateBatchOp op = new DeleteTemplateBatchOp(templates);
                ExecuteBatchOp(op);

                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
