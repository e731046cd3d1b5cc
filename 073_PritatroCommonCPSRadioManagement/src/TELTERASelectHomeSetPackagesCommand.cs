/*
 * Assigns a chosen home-set package to a set of devices. CanExecute enables the command when any
 * package row's VValue is the check-mark string. ExecuteCmd rejects a SelectedPackageIndex of -1
 * with the select-files warning, then sends the devices and SelectedPackage's Uuid to one batch
 * operation.
 */
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.BatchOp;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class TELTERASelectHomeSetPackagesCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            // A null or empty parameter array throws, even in this enable check.
            if (paras == null || paras.Count() <= 0)
            {
                throw new System.ArgumentNullException();
            }

            SelectTELTERAHomeSetPackageContext ctx = paras[0] as SelectTELTERAHomeSetPackageContext;
            foreach (var package in ctx.Packages)
            {
                // Stops at the first marked row; no rows, or none marked, gives false.
                if (package.VValue == "✔")
                    return true;
            }
            return false;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                throw new System.ArgumentNullException();
            }
            SelectTELTERAHomeSetPackageContext ctx = paras[0] as SelectTELTERAHomeSetPackageContext;
            // Only the index is tested for -1, while the Uuid is read from SelectedPackage, so the
            // two are expected to agree.
            if (ctx.SelectedPackageIndex == -1)
            {
                throw new CommonException(Resources.RMC_PM_SelectFilesWarning);
            }

            SelectTELTERAHomeSetPackagesBatchOp op = new SelectTELTERAHomeSetPackagesBatchOp(ctx.Devices.ToList(), ctx.SelectedPackage.Uuid);
            ExecuteBatchOp(op);
            return null;
        }
    }
}
