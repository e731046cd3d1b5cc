using System;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Adds a group under the group passed first (none: at the top) and returns the new group.
    /// </summary>
    class AddGroupCommand : CommandBase
    {
        protected override object ExecuteCmd(params Object[] paras)
        {
            Group parent = paras != null && paras.Length > 0 ? paras[0] as Group : null;
            return ServiceContainer.Instance.GroupService.AddGroup(parent == null ? null : parent.ID);
        }
    }
}
