/*
 * Begins a firmware upgrade for the selected radios. It asks the PCR local service which firmware
 * packages fit clones of those radios. It then opens a selection dialog preloaded with those
 * packages, the cloned radios and the first package selected; when no package fits, a notification
 * is shown instead. CanExecute defers to the validation service's CanUpgradeFirmware and treats
 * any exception there as false.
 */
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class PCRPreparePackageForUpgradeFirmwareForConfigCommand : CommandBase
    {
        #region Override methods

        public override bool CanExecute(params object[] paras)
        {

            bool canExecute = true;

            // The cast and the Cast<RadioBase> conversion run outside the try, so only failures
            // inside CanUpgradeFirmware, or from a validation service of another type, turn into
            // false.
            ICollection selRadios = paras[0] as ICollection;
            IList<RadioBase> radios = selRadios.Cast<RadioBase>().ToList();
            try
            {
                canExecute = (UIValidateService as IPCRUIValidaionService).CanUpgradeFirmware(radios);
            }
            catch
            {
                canExecute = false;
            }
            return canExecute;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            // Calling with no argument raises ArgumentNullException, not a false result.
            if (paras == null || paras.Count() <= 0)
            {
                throw new ArgumentNullException();
            }

            ICollection selectedRadios = paras[0] as ICollection;
            IList<RadioBase> selectedRadioList = selectedRadios.Cast<RadioBase>().ToList();
            // The dialog and the package lookup work on clones, so changes made through the dialog
            // do not touch the selected radio objects.
            IList<RadioBase> clonedRadios = selectedRadioList.Select(d => d.Clone() as RadioBase).ToList();
            IPCRLocalService service = LocalService as IPCRLocalService;
            var firmwares = service.LoadAvailableFWPackagesForPCRUpgrade(clonedRadios);
          

            if (firmwares != null && firmwares.Count() > 0)
            {
                

                SelectFirmwareContext context = new SelectFirmwareContext();
                context.Firmwares = new ObservableCollection<Firmware>(firmwares);
                context.Radios = new ObservableCollection<RadioBase>(clonedRadios);
                context.IsASKDialogVisible = false;
                // Index 0 is always present here because this branch requires at least one
                // package.
                context.SelectedFirmware = context.Firmwares[0];
                Interaction.ShowSelectFirmwareDialog(context);
            }
            else
            {
                Interaction.ShowNotificationDialog(Resources.Waring_NoCompatiblePackage, Resources.Validator_MessageBox_Caption);
            }
            // The result is null whether or not the dialog was shown.
            return null;
        }


        #endregion

    }
}
