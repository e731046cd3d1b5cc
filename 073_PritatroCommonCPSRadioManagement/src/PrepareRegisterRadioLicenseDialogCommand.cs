/*
 * Builds a new radio license registration context and opens the radio license dialog with it. The
 * context starts with empty device lists, EID details, EID history and EID text. The groups tree
 * comes from the group service, with the group from the last user setting preselected.
 */
using System.Collections.Generic;

using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class PrepareRegisterRadioLicenseDialogCommand : CommandBase
    {
        #region protected methods
        protected override object ExecuteCmd(params object[] paras)
        {
            RegisterRadioLicenseContext lisenceContext = new RegisterRadioLicenseContext();
            // The collections are created here because the other commands call Add, Clear and
            // Contains on them without null checks.
            lisenceContext.AvailableDevices = new System.Collections.ObjectModel.ObservableCollection<RadioBase>();
            lisenceContext.EIDDetails = new System.Collections.ObjectModel.ObservableCollection<EIDDetail>();
            lisenceContext.EIDHistory = new System.Collections.Generic.List<string>();
            lisenceContext.EIDString = string.Empty;
            lisenceContext.SelectChangeSource = null;
            lisenceContext.SelectedDevices = new System.Collections.ObjectModel.ObservableCollection<RadioBase>();

            lisenceContext.Groups = ServiceContainer.Instance.GroupService.GetGroupsTree();
            // The group stored as LastGroup in user settings is looked up again, so the dialog
            // opens on the group used last.
            lisenceContext.SelectedGroup = ServiceContainer.Instance.GroupService.FindGroup(UserConfig.Settings.LastGroup);
            Interaction.ShowRegisterRadioLicenseDialog(lisenceContext);
            return null;
        }
        #endregion
    }
}
