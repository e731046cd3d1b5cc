using System;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Deletes the group passed first; the top group, which has no parent, stays. Returns whether
    /// a group was deleted.
    /// </summary>
    class DeleteGroupCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            Group group = paras != null && paras.Length > 0 ? paras[0] as Group : null;
            return group != null && group.ID.HasValue && group.Parent != null;
        }

        protected override object ExecuteCmd(params Object[] paras)
        {
            Group group = paras[0] as Group;
            ServiceContainer.Instance.GroupService.DeleteGroup(group.ID.Value);
            return true;
        }
    }
}
