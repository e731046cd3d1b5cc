/*
 * Applies the selected APK applications to a set of devices. ExecuteCmd copies the context's
 * devices, selected applications and common selection cache into lists and runs one batch
 * operation with them. CanExecute always allows the command, so the only input check is the
 * null/empty test in ExecuteCmd, which returns null.
 */
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.BatchOp;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class TELTERASelectApkApplicationCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                throw new System.ArgumentNullException();
            }
            SelectApkApplicationContext ctx = paras[0] as SelectApkApplicationContext;
            // Each ToList materializes its collection before the batch is built.
            SelectApkApplicationBatchOp op = new SelectApkApplicationBatchOp(ctx.Devices.ToList(), ctx.SelectedApkApplications.ToList(), ctx.CommonSelectedCache.ToList());
            ExecuteBatchOp(op);
            return null;
        }
    }
}
