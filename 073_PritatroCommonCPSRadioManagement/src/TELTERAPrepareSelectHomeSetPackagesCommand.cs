/*
 * Gates and opens the home-set package dialog for TELTERA radios. CanExecute rejects an empty
 * selection, any Denali radio of an excluded model, any LRX L30 with Unknown status, and any radio
 * whose job is holding, pending, queued, in progress or incomplete. ExecuteCmd lists the TELTERA
 * home sets, keeps only those with a positive size, marks the one matching the first device's
 * HomeSetPackageUuid, and shows the dialog.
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
    public class TELTERAPrepareSelectHomeSetPackagesCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                throw new ArgumentNullException();
            }
            ICollection selectedObjs = paras[0] as ICollection;
            // Unlike the other selection commands, paras[0] is read as an ICollection and each
            // element is cast; any element that is not a RadioBase throws here.
            IList<RadioBase> selectedDevices = selectedObjs.Cast<RadioBase>().ToList();

            if (selectedDevices.Count == 0) return false;
            // Starts true and is cleared only by an excluded model; the job-status check uses the
            // separate result flag.
            bool isVersion22Device = true;
            bool result = true;
            foreach (RadioBase device in selectedDevices)
            {
                TELTERADenaliUIDevice radio = device as TELTERADenaliUIDevice;
                // Model checks apply only to TELTERADenaliUIDevice entries; other devices skip them.
                // Any excluded model ends the loop and disables the command.
                if (radio != null && (radio.ProductIdentifier == "LEX755" || radio.ProductIdentifier == "LEX M20" || radio.ProductIdentifier == "TML M30"
               || radio.ProductIdentifier == "Si300"
               || radio.ProductIdentifier == "Si500"))
                {
                    isVersion22Device = false;
                    break;
                }
                // This check runs only for radios that passed the excluded-model test above in the
                // same iteration.
                if (radio != null && radio.ProductIdentifier == "LRX L30" && device.RadioStatus == RadioStatus.Unknown)
                {
                    return false;
                }
                // Job status is checked on every radio, including non-Denali ones. Example: one
                // radio whose job is Queued disables the command even if every model is allowed.
                if (device.JobStatus == JobStatus.Holding || device.JobStatus == JobStatus.Pending || device.JobStatus == JobStatus.Queued || device.JobStatus == JobStatus.InProgress || device.JobStatus == JobStatus.Incomplete)
                {
                    result = false;
                    break;
                }
            }
            // Both flags must still be true; each break leaves the other flag at true, so either
            // failure alone disables the command.
            return isVersion22Device && result;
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
            IEnumerable<PBBUIHomeSet> packages = service.ListTELTERAHomeSets();
            IEnumerable<PBBUIHomeSet> filterPackages = null;
            List<PBBUIHomeSet> nonEmptyPackages = new List<PBBUIHomeSet>();
            foreach (var package in packages)
            {
                // Example: home sets with sizes 0 and 1200 leave only the second one; packages
                // with a size of zero or less are never offered.
                if (package.Size > 0)
                {
                    nonEmptyPackages.Add(package);
                }
            }
            filterPackages = nonEmptyPackages;
            SelectTELTERAHomeSetPackageContext context = new SelectTELTERAHomeSetPackageContext();
            // Add mark "✔" for current radio.
            if (selectedDevices != null && selectedDevices.Count >= 1)
            {
                // Only the first selected device is compared, so the check mark reflects its
                // current home set alone.
                foreach (var package in filterPackages)
                {
                    if (selectedDevices[0] is PBBUIDevice)
                    {
                        PBBUIDevice device = selectedDevices[0] as PBBUIDevice;
                        if (package.Uuid == device.HomeSetPackageUuid)
                        {
                            package.VValue = "✔";
                        }
                    }
                    // This runs even after the PBBUIDevice branch, so a match under either type
                    // marks the package.
                    if (selectedDevices[0] is DenaliUIDevice)
                    {
                        DenaliUIDevice device = selectedDevices[0] as DenaliUIDevice;
                        if (package.Uuid == device.HomeSetPackageUuid)
                        {
                            package.VValue = "✔";
                        }
                    }
                }
            }
            // The dialog receives the size-filtered list, not the full service result.
            context.Packages = filterPackages;
            context.Devices = selectedDevices;
            Interaction.ShowSelectTELTERAHomeSetPackageDialog(context);
            return null;
        }

    }
}
