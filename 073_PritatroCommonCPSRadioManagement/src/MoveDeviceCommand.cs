/*
 * Moves a single radio to a group through the radio service, then refreshes the view cache and the
 * caller's radio object with the server's answer. The radio is read from the first parameter and
 * the group from the third.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class MoveDeviceCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            RadioBase device = paras[0] as RadioBase;
            Group copyGroup = paras[2] as Group;
            // A group without an ID is treated as no group, so the service receives null.
            if (copyGroup != null && !copyGroup.ID.HasValue)
            {
                copyGroup = null;
            }


            IDeviceService service = ServiceContainer.Instance.RadioService;
            RadioBase result = null;
            if (copyGroup != null && copyGroup.ID.HasValue)
            {
                result = service.MoveDeviceToGroup(ModelConverter.ToServerModel(device), copyGroup).ToUiModel(true);
            }
            else
            {
                result = service.MoveDeviceToGroup(ModelConverter.ToServerModel(device), null).ToUiModel(true);
            }
            ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<RadioBase>() { result });
            // Copying into the passed radio keeps the existing UI object in step with the server
            // result.
            device.CopyFrom(result);
            return null;
        }
    }
}
