/*
 * Adds one SAC record. The context builds a UI record, which is converted to the server model and
 * sent to the SAC record service, and the service's answer is converted back. A non-null result is
 * pushed into the view cache and returned; a null result is returned without touching the cache.
 */
using System.Collections.Generic;

using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.LocalService;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class AddSACRecordCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            AddSACRecordContext context = paras[0] as AddSACRecordContext;

            PCRManageSystemSACInfo addSACInfo = context.GenerateSACRecord();

            SACRecordSummary inputSummary = ModelConverter.ToServerModel(addSACInfo);
            SACRecordSummary outputSummary = ServiceContainer.Instance.SACRecordService.AddSACRecord(inputSummary);
            PCRManageSystemSACInfo retSac = ModelConverter.ToUiModel(outputSummary);
            if (retSac != null)
            {
                // The view cache gets a one-item list, so views showing SAC records can pick up
                // the record the server returned.
                ViewCacheNotifier.NotifyViewCacheAddItems<PCRManageSystemSACInfo>(new List<PCRManageSystemSACInfo>() { retSac });
            }

            return retSac;
        }
    }
}
