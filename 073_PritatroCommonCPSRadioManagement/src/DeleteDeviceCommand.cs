using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.BatchOp;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Deletes the selected radios after the user confirms. Returns false when nothing is deleted.
    /// </summary>
    class DeleteDeviceCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            var radios = paras != null && paras.Length > 0 ? paras[0] as IEnumerable<RadioBase> : null;
            return radios != null && radios.Any();
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            IList<RadioBase> radios = ((IEnumerable<RadioBase>)paras[0]).ToList();
            if (!Interaction.ShowDeleteRadiosConfirmationDialog(radios.Count))
            {
                return false;
            }

            ExecuteBatchOp(new DeleteRadioBatchOp(radios));
            return true;
        }
    }
}
