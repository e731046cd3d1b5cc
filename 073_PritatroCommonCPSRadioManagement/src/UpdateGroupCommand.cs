/*
 * Saves a group whose fields were already edited in place, after the group service validates its
 * current name. It returns the group carrying the timestamp from the save, or null when the
 * parameter is not a Group or validation fails.
 */
using System;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.Common.CustomException;
using Group = Pritatro.CommonCPS.RadioManagement.UIModels.Group;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class UpdateGroupCommand : CommandBase
    {
        protected override object ExecuteCmd(params Object[] paras)
        {
            Group group = paras[0] as Group;
            if (group == null)
            {
                return null;
            }
            string errorString = string.Empty;
            IGroupService groupSvc = ServiceContainer.Instance.GroupService;
            // The group's own Name is passed as the candidate, so the check covers the value
            // already set on the object.
            if (!groupSvc.ValidateGroupName(group, group.Name, out errorString))
            {
                Interaction.ShowNotificationDialog(errorString,
                    Pritatro.CommonCPS.ResourceRepository.Resources.Validator_MessageBox_Caption);
                return null;
            }
            // Exceptions from the save are not caught here.
            group.Timestamp = groupSvc.UpdatedGroup(group);
            return group;
        }
    }
}
