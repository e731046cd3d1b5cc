/*
 * Runs the radio update after the user picks a system in the update dialog. It is enabled only
 * once a non-zero SystemID is selected. On execution it rechecks the radio list with the ASTRO
 * validation service and either warns that server data changed or starts an UpdateRadioBatchOp.
 * That operation carries the chosen system, key type, write protection and attached keys.
 */
using System;
using System.Linq;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class ASTROQueryUpdateRadioCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            bool canExecute = false;
            if (paras != null && paras.Length != 0)
            {
                // A SystemID of 0 keeps the command disabled.
                canExecute = (paras[0] as UpdateRadioContext).SelectSystemKeyData.SystemID != 0;
            }
            return canExecute;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                throw new ArgumentNullException();
            }

            UpdateRadioContext context = paras[0] as UpdateRadioContext;

            // The same check used to open the dialog is repeated here. If it now fails, only a
            // warning is shown and no batch operation starts.
            if (!(this.UIValidateService as IASTROUIValidationService).CanQueryUpdateRadio(context.ToUpdateRadioList))
            {
                Interaction.ShowNotificationDialog(Resources.Warning_ServerData_Changed,
                    Resources.Validator_MessageBox_Caption);
            }
            else
            {
                var op = new UpdateRadioBatchOp(context.ToUpdateRadioList, context.SelectSystemKeyData.SystemID, context.SelectedkeyType, context.WriteProtect, context.AttachedKeys);
                this.ExecuteBatchOp(op);

            }

            return null;
        }
    }
}
