/*
 * Builds a new RegisterCapacityMaxLicenseContext with empty device lists, EID history and EID
 * text, loads the groups and preselects the group saved in user settings. It then hands the
 * context to the registration dialog and returns null.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class PrepareRegisterCapacityMaxLicenseCommand : CommandBase
    {

        protected override object ExecuteCmd(params object[] paras)
        {
            RegisterCapacityMaxLicenseContext context = new RegisterCapacityMaxLicenseContext();
            context.AvailableDevices = new ObservableCollection<RadioBase>();
            context.EIDHistory = new List<string>();
            context.EIDString = string.Empty;
            context.SelectChangeSource = null;
            context.SelectedDevices = new ObservableCollection<RadioBase>();
            //groups
            context.Groups = LocalService.GetGroups();
            //Default load the last selected group
            var lastGroup = UserConfig.Settings.LastGroup;
            // An empty setting and a saved ID that matches no loaded group both fall back to a new
            // Group, so SelectedGroup is never null. A setting that is not a valid GUID string
            // makes the Guid constructor throw FormatException.
            if (!string.IsNullOrEmpty(lastGroup))
            {
                var guidLast = new Guid(lastGroup);
                var groups = context.Groups.Where(item => item.ID == guidLast);
                context.SelectedGroup = (groups.Count() == 0) ? new Group() : groups.First();
            }
            else
            {
                context.SelectedGroup = new Group();
            }

            Interaction.ShowRegistCapacityMaxLicenseDialog(context);
            return null;

        }

    }
}
