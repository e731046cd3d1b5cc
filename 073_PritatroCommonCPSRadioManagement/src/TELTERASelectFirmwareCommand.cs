/*
 * Assigns one chosen firmware to a set of devices. CanExecute enables the command once any
 * firmware row's VValue equals the check-mark string. ExecuteCmd reads SelectedFirmwareIndex,
 * rejects -1 with the select-files warning, and passes the devices with that firmware's Uuid and
 * Version to a batch operation.
 */
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.BatchOp;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class TELTERASelectFirmwareCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            // Unlike a plain enable check, a missing or empty parameter array throws here instead
            // of disabling the command.
            if (paras == null || paras.Count() <= 0)
            {
                throw new System.ArgumentNullException();
            }

            SelectTELTERAFirmwareContext ctx = paras[0] as SelectTELTERAFirmwareContext;
            foreach (var firmware in ctx.Firmwares)
            {
                // Returns on the first marked row; an empty Firmwares list gives false.
                if (firmware.VValue == "✔")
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
            SelectTELTERAFirmwareContext ctx = paras[0] as SelectTELTERAFirmwareContext;
            // -1 is the no-selection value. The index, not the check marks, decides which
            // firmware's Uuid and Version are sent.
            if (ctx.SelectedFirmwareIndex == -1)
            {
                throw new CommonException(Resources.RMC_PM_SelectFilesWarning);
            }

            SelectTELTERAFirmwaresBatchOp op = new SelectTELTERAFirmwaresBatchOp(ctx.Devices.ToList(), 
                                                                        ctx.Firmwares[ctx.SelectedFirmwareIndex].Uuid,
                                                                        ctx.Firmwares[ctx.SelectedFirmwareIndex].Version);
            ExecuteBatchOp(op);
            return null;
        }
    }
}
