/*
 * Imports the firmware packs the user selected in a PCR firmware import context. CanExecute needs
 * a context with at least one selected pack. ExecuteCmd maps each selected Firmware to its Package
 * by position, because RawData is a package list parallel to context.Firmwares. The collected
 * packages and the Override flag go to a single batch operation.
 */
using System.Collections.Generic;
using System.Linq;


using Pritatro.CommonCPS.RadioManagement.UIModels;

using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// ImportPCRFwCpPairGroupCommand
    /// </summary>
    public class ImportPCRFwCpPairGroupCommand : CommandBase
    {
        public ImportPCRFwCpPairGroupCommand()
        {
        }

        public override bool CanExecute(params object[] paras)
        {
            if (paras != null && paras.Count() > 0)
            {
                ImportPCRFirmwaresContext context = paras[0] as ImportPCRFirmwaresContext;

                if (context != null && context.SelectedFirmwarePacks != null && context.SelectedFirmwarePacks.Count > 0)
                {
                    return true;
                }
            }

            return false;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                // Unlike CanExecute, a missing or empty parameter array throws here rather than
                // returning false.
                throw new System.ArgumentNullException();
            }
            ImportPCRFirmwaresContext context = paras[0] as ImportPCRFirmwaresContext;
            if (context != null && context.SelectedFirmwarePacks != null)
            {
                List<Package> packages = new List<Package>();

                List<Package> fPackages = context.RawData as List<Package>;

                foreach (Firmware firmware in context.SelectedFirmwarePacks)
                {
                    // For example, if the selected firmware is third in Firmwares (index 2), the
                    // third entry of RawData is taken. A selected firmware that is not in
                    // Firmwares gives index -1, and the list indexer throws.
                    Package package = fPackages[context.Firmwares.IndexOf(firmware)];
                    packages.Add(package);
                }

                // packages is never null here, so only the count matters. With nothing collected
                // the batch is skipped and the method still returns true.
                if (packages != null && packages.Count > 0)
                {
                    ImportPCRFwCpPairGroupBatchOp op = new ImportPCRFwCpPairGroupBatchOp(packages, context.Override);
                    ExecuteBatchOp(op);
                }
            }


            return true;
        }
    }
}
