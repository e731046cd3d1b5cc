/*
 * Deletes a list of configurations after the user confirms. CanExecute requires a non-empty
 * IList<Configuration> in which ConfigEditorService allows deleting every item. ExecuteCmd asks
 * for confirmation with the item count and then hands the list to a DeleteConfigurationBatchOp.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.BatchOp;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Delete Configurations Command
    /// </summary>
     internal class DeleteConfigurationsCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || paras.Length != 1)
            {
                System.Diagnostics.Debug.Assert(false, "parameter error");
                return false;
            }
            IList<Configuration> configs = paras[0] as IList<Configuration>;
            //until now, so far so good
            if (configs == null )
            {
                return false;
            }
            if ((configs.Count == 0))
            {
                return false;
            }
            // One configuration that cannot be deleted disables the whole command.
            foreach (Configuration config in configs)
            {
                if (!ConfigEditorService.CanDelete(config))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Do Data Logic Operation
        /// </summary>
        protected override object ExecuteCmd(params object[] paras)
        {
            IList<Configuration> configs = (IList<Configuration>)paras[0];
			//prompt the dialog
            if (Interaction.ShowDeleteConfigConfirmationDialog(configs.Count))
            {
                DeleteConfigurationBatchOp batchOp = new DeleteConfigurationBatchOp(configs);

                ExecuteBatchOp<Configuration>(batchOp);
            }
            return true;
        }
    }
}
