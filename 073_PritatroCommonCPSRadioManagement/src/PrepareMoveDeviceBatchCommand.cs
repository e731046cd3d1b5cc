/*
 * Opens the move-device dialog for selected radios. CanExecute takes the radios as the first
 * parameter and the groups as the second, requires both to be non-empty, and refuses if any
 * radio's job is Scheduled, InProgress, Canceling or Pending. ExecuteCmd builds a
 * MoveDeviceContext from those radios and a group tree read fresh from the group service.
 */
using System;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class PrepareMoveDeviceBatchCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if ((paras[0] as ObservableCollection<RadioBase>).Count == 0)
            {
                return false;
            }
            if ((paras[1] as ObservableCollection<Group>).Count == 0)
            {
                return false;
            }
            if (paras[0] != null)
            {
                ObservableCollection<RadioBase> radios = paras[0] as ObservableCollection<RadioBase>;
                if (radios.Count > 0)
                {
                    foreach (RadioBase radio in radios)
                    {
                        // Radios without a job status never block the move.
                        if (radio.JobStatus.HasValue)
                        {
                            if (radio.JobStatus.Value == JobStatus.Scheduled ||
                                radio.JobStatus.Value == JobStatus.InProgress ||
                                radio.JobStatus.Value == JobStatus.Canceling ||
                                radio.JobStatus.Value == JobStatus.Pending)
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }

        protected override object ExecuteCmd(params Object[]paras)
        {
            MoveDeviceContext context = new MoveDeviceContext();
            // The groups come from GetGroupsTree rather than from the second parameter checked in
            // CanExecute.
            context.Groups = Pritatro.CommonCPS.RadioManagement.SharedServices.ServiceContainer.Instance.GroupService.GetGroupsTree();
            context.Radios = paras[0] as ObservableCollection<RadioBase>;
            // The context is handed to the dialog, and this command returns null whatever the
            // dialog does.
            InteractionFactory.GetInstance().ShowMoveDeviceDialog(context);
            return null;
        }
    }
}
