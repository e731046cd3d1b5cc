/*
 * Gates and opens the provisioning package dialog for TELTERA radios. CanExecute uses the same
 * rules as the APK command: the selection must not be empty, every radio must pass
 * IsRadioCanSelectATemplate, and no Denali LRX L30 may have Unknown status. ExecuteCmd lists
 * TELTERA provisioning packages, marks the one matching the first device's
 * ProvisioningPackageUuid, and shows the dialog.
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
    public class TELTERAPrepareSelectProvisioningPackagesCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            { 
                // Missing or empty parameters throw rather than disabling the command.
                throw new ArgumentNullException(); 
            }
            IList<RadioBase> selectedDevices = paras[0] as IList<RadioBase>;
            // An empty selection disables the command.
            if (selectedDevices.Count == 0) return false;
            foreach (RadioBase device in selectedDevices)
            {
                // The first radio that fails a check ends the loop with false, so a single
                // unsuitable radio disables the command.
                if (!ServiceContainer.Instance.RadioService.IsRadioCanSelectATemplate(device.ToEntity()))
                {
                    return false;
                }
                if ((device is TELTERADenaliUIDevice) && ((device as TELTERADenaliUIDevice).ProductIdentifier == "LRX L30" && device.RadioStatus == RadioStatus.Unknown))
                {
                    return false;
                }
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
            // Cast throws if any selected object is not a RadioBase.
            IList<RadioBase> selectedDevices = selectedObjs.Cast<RadioBase>().ToList();

            IPBBDenaliLocalService service = this.LocalService as IPBBDenaliLocalService;
            // Unlike the home-set command, the packages are not filtered by size; every listed
            // package reaches the dialog.
            IEnumerable<PBBUIPackage> packages = service.ListTELTERAPackages();

            SelectTELTERAProvisioningPackageContext context = new SelectTELTERAProvisioningPackageContext();
            // Add mark "✔" for current radio.
            if (selectedDevices != null && selectedDevices.Count >= 1)
            {
                // Only the first selected device's ProvisioningPackageUuid decides which package
                // gets the check mark.
                foreach (var package in packages)
                {
                    if (selectedDevices[0] is PBBUIDevice)
                    {
                        PBBUIDevice device = selectedDevices[0] as PBBUIDevice;
                        if (package.Uuid == device.ProvisioningPackageUuid)
                        {
                            package.VValue = "✔";
                        }
                    }
                    // This check runs independently of the PBBUIDevice one, so either type can
                    // produce the mark.
                    if (selectedDevices[0] is DenaliUIDevice)
                    {
                        DenaliUIDevice device = selectedDevices[0] as DenaliUIDevice;
                        if (package.Uuid == device.ProvisioningPackageUuid)
                        {
                            package.VValue = "✔";
                        }
                    }
                }
            }
            context.Packages = packages;
            context.Devices = selectedDevices;
            Interaction.ShowSelectTELTERAProvisioningPackageDialog(context);
            // The dialog continues the workflow; the command returns null.
            return null;
        }
    }
}
