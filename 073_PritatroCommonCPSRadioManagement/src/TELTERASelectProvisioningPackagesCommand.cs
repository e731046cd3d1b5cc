/*
 * Assigns a chosen provisioning package to a set of devices. It follows the same pattern as the
 * home-set command, except that the whole SelectedPackage object, not just its Uuid, goes to the
 * batch operation. CanExecute needs a package row whose VValue is the check-mark string, and
 * ExecuteCmd rejects a SelectedPackageIndex of -1 with the select-files warning.
 */
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.BatchOp;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class TELTERASelectProvisioningPackagesCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            // A null or empty parameter array throws, even in this enable check.
            if (paras == null || paras.Count() <= 0)
            {
                throw new System.ArgumentNullException();
            }

            SelectTELTERAProvisioningPackageContext ctx = paras[0] as SelectTELTERAProvisioningPackageContext;
            foreach (var package in ctx.Packages)
            {
                // Returns on the first marked row; an empty Packages list gives false.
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
            SelectTELTERAProvisioningPackageContext ctx = paras[0] as SelectTELTERAProvisioningPackageContext;
            if (ctx.SelectedPackageIndex == -1)
            {
                throw new CommonException(Resources.RMC_PM_SelectFilesWarning);
            }

            // The devices are copied into a list, and the selected package object is passed to the
            // batch.
            SelectTELTERAProvisioningPackagesBatchOp op = new SelectTELTERAProvisioningPackagesBatchOp(ctx.Devices.ToList(), ctx.SelectedPackage);
            ExecuteBatchOp(op);
            return null;
        }
    }
}
