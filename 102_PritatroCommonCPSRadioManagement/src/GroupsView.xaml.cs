using Microsoft.Practices.ServiceLocation;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Interaction logic for GroupsView.xaml
    /// </summary>
    public partial class GroupsView : UserControl
    {
        #region Construct

        /// <summary>
        /// The shell's group pane shows the groups of the radio list, the view model that MEF shares
        /// with the radio view: its groups, chosen group, rename, update and refresh. It is taken
        /// when the pane is first shown, after the shell has connected, as the radio view takes it.
        /// </summary>
        public GroupsView()
        {
            InitializeComponent();
            Loaded += (s, e) =>
            {
                if (!(DataContext is RadiosViewModel))
                {
                    DataContext = ServiceLocator.Current.GetInstance<RadiosViewModel>();
                }
            };
        }

        #endregion

        #region Method

        /// <summary>
        /// Passes the group to the group list to start renaming it.
        /// </summary>
        public void PrepareRename(Group group)
        {
            this.gplGroups.PrepareRename(group);
        }

        /// <summary>
        /// Ends the rename of group name.
        /// </summary>
        public void EndEditMode()
        {
            // Ends any rename in progress in the group list.
            this.gplGroups.EndEditMode();
        }
        #endregion

    }
}
