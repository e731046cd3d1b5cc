/*
 * Starts a firmware upgrade for the radios and the firmware chosen in the select-firmware context.
 * It wraps them in a PCRUpgradeFirmwareBatchOpForConfig and runs that through the base batch-op
 * mechanism. CanExecute enables the command only once a firmware is selected.
 */
using System;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections.ObjectModel;
using System.Windows;


namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class PCRUpgradeFirmwareCommand : CommandBase
    {
        #region Override methods

        public override bool CanExecute(params object[] paras)
        {
            // Even CanExecute throws ArgumentNullException when no argument is given, rather than
            // returning false.
            if (paras == null || paras.Count() <= 0)
            {
                throw new ArgumentNullException();
            }

            SelectFirmwareContext context = paras[0] as SelectFirmwareContext;
            Firmware selFirmware = context.SelectedFirmware;
            // A context with no selected firmware keeps the command disabled.
            if (selFirmware == null)
            {
                return false;
            }

            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                throw new ArgumentNullException();
            }
            SelectFirmwareContext context = paras[0] as SelectFirmwareContext;
            IPCRLocalService service = LocalService as IPCRLocalService;

            ObservableCollection<RadioBase> radios = context.Radios;
            Firmware selFirmware = context.SelectedFirmware;
            // radios.ToList() gives the batch op its own list, so later changes to the observable
            // collection do not change which radios it works on.
            PCRUpgradeFirmwareBatchOpForConfig batchOp = new PCRUpgradeFirmwareBatchOpForConfig(selFirmware, radios.ToList());
            ExecuteBatchOp(batchOp);

            // The command returns null; the outcome is left to the batch op.
            return null;
        }


        #endregion
    }
}
