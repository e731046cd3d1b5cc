/*
 * Gates and opens the firmware selection dialog for TELTERA radios. CanExecute records the one
 * product identifier shared by the selected Denali radios in selectedModelNumber, and ExecuteCmd
 * uses that field to list firmware. ExecuteCmd therefore relies on CanExecute having run for the
 * same selection; otherwise the field may be null or hold a model from an earlier selection. In
 * the listed firmware, the entry matching the first selected device's FirmwareUuid is marked with
 * a check.
 */
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class TELTERAPrepareSelectFirmwareCommand : CommandBase
    {
        /// <summary>
        /// Written only by CanExecute and read by ExecuteCmd; this field carries state between the
        /// two calls.
        /// </summary>
        private string selectedModelNumber = null;
        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                throw new ArgumentNullException();
            }
            IList<RadioBase> selectedDevices = paras[0] as IList<RadioBase>;
            // A null or empty selection disables the command without changing selectedModelNumber.
            if (selectedDevices == null || selectedDevices.Count() < 1)
            {
                return false;
            }
            var modelList = new List<string>();
            foreach (var item in selectedDevices)
            {
                // Every radio, including non-Denali ones, must pass the template check; non-Denali
                // radios add no model.
                if (!ServiceContainer.Instance.RadioService.IsRadioCanSelectATemplate(item.ToEntity()))
                    return false;
                string modelNumber = "";
                if (item as TELTERADenaliUIDevice != null)
                {
                    modelNumber = (item as TELTERADenaliUIDevice).ProductIdentifier;
                    if (!modelList.Contains(modelNumber))
                        modelList.Add(modelNumber);
                    // Example: for LEX M20, LEX M20, TML M30 the list reaches two entries at the
                    // third radio, so mixed models disable the command.
                    if (modelList.Count > 1)
                        return false;
                    // An LRX L30 with Unknown status disables the command even when the model is
                    // uniform.
                    if (modelNumber == "LRX L30" && item.RadioStatus == RadioStatus.Unknown)
                    {
                        return false;
                    }
                }

            }

            // If no Denali device was selected, no model is known and the command is disabled.
            if (modelList != null && modelList.Count > 0)
            {
                // All Denali radios share one model at this point, so the first entry stands for
                // the whole selection.
                selectedModelNumber = modelList[0];
            }
            else
            {
                selectedModelNumber = null;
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
            ICollection selectedObjs = paras[0] as ICollection;
            IList<RadioBase> selectedDevices = selectedObjs.Cast<RadioBase>().ToList();

            IPBBDenaliLocalService service = this.LocalService as IPBBDenaliLocalService;
            // The firmware list is filtered by the model recorded in CanExecute, not by the
            // devices passed here.
            var firmwares = service.ListTELTERAFirmwares(selectedModelNumber);

            SelectTELTERAFirmwareContext context = new SelectTELTERAFirmwareContext();
            context.Firmwares = new System.Collections.ObjectModel.ObservableCollection<Firmware>(firmwares);
            context.Devices = new System.Collections.ObjectModel.ObservableCollection<RadioBase>(selectedDevices);

            if (selectedDevices != null && selectedDevices.Count >= 1)
            {
                // Only the first selected device is compared; the check mark shows its current
                // firmware, not that of the other radios.
                foreach (var firmware in firmwares)
                {
                    // The two type checks run independently, so a match under either type marks
                    // the firmware.
                    if (selectedDevices[0] is PBBUIDevice)
                    {
                        PBBUIDevice device = selectedDevices[0] as PBBUIDevice;
                        if (firmware.Uuid == device.FirmwareUuid)
                        {
                            firmware.VValue = "✔";
                        }
                    }
                    if (selectedDevices[0] is DenaliUIDevice)
                    {
                        DenaliUIDevice device = selectedDevices[0] as DenaliUIDevice;
                        if (firmware.Uuid == device.FirmwareUuid)
                        {
                            firmware.VValue = "✔";
                        }
                    }
                }

            }

            // The dialog takes over from here; the command returns null.
            Interaction.ShowSelectTELTERAFirmwareDialog(context);
            return null;
        }
    }
}
