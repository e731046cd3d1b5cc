/*
 * Reloads the group tree from the group service and returns it, ignoring any parameters passed to
 * the command.
 */
using System;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class RefreshGroupCommand : CommandBase
    {
        protected override object ExecuteCmd(params Object[] paras)
        {
            return ServiceContainer.Instance.GroupService.GetGroupsTree();
        }
    }
}
