/*
 * Renames a group, taking the group as the first parameter and the new name as the second. The
 * group service validates the name first; the name is then written to the group and saved, and the
 * returned timestamp is stored back on the group.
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
    class RenameGroupCommand : CommandBase
    {
        protected override object ExecuteCmd(params Object[] paras)
        {
            Group group = paras[0] as Group;
            if (group == null)
            {
                // A parameter that is not a Group returns false without showing anything.
                return false;
            }
            string newName = paras[1] as string;
            string oldName = group.Name;

            try
            {
                string errorString = string.Empty;
                IGroupService groupSvc = ServiceContainer.Instance.GroupService;
                if (!groupSvc.ValidateGroupName(group, newName, out errorString))
                {
                    Interaction.ShowNotificationDialog(errorString,
                        Pritatro.CommonCPS.ResourceRepository.Resources.Validator_MessageBox_Caption);
                    return false;
                }
                // The new name is set on the group before UpdatedGroup because the group object
                // itself is what gets saved.
                group.Name = newName;
                group.Timestamp = groupSvc.UpdatedGroup(group);
                return true;
            }
            catch (Exception ex)
            {
                // On any exception the old name is restored, so the group keeps its saved name,
                // and the exception message is shown in a notification.
                group.Name = oldName;
                Interaction.ShowNotificationDialog(ex.Message,
                    Pritatro.CommonCPS.ResourceRepository.Resources.Validator_MessageBox_Caption);
                return false;
            }
        }
    }
}
