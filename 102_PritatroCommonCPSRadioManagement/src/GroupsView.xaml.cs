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

        public GroupsView()
        {
            InitializeComponent();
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
