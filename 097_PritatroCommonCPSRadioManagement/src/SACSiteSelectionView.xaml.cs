/*
 * Code-behind for the site selection popup's view. Beyond loading its layout, its working members
 * forward rename and end-edit requests to the gplSiteSelectList control, so a caller can start or
 * finish editing through this view without reaching into its named elements.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.ResourceRepository;


namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{
    /// <summary>
    /// Interaction logic for SACSiteSelectionView.xaml
    /// </summary>
    public partial class SACSiteSelectionView : UserControl
    {
        #region Private Methods

        public SACSiteSelectionView()
        {
            InitializeComponent();

        }

        private void lbItems_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void lbSelectedItems_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void ListBox_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Released)
            {
            }
        }

        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SetRightPanelContentProperty();
        }

        private void SetRightPanelContentProperty()
        {
        }

        /// <summary>
        /// Has a routed-event handler signature, so it can be wired to a button or menu item as
        /// well as called directly; both arguments are ignored.
        /// </summary>
        public void PrepareRename(object sender, RoutedEventArgs e)
        {
            gplSiteSelectList.PrepareRename();
        }
        
        public void EndEditMode()
        {
            // Lets a caller leave edit mode from outside the view, for example before the popup
            // closes.
            gplSiteSelectList.EndEditMode();

        }

        #endregion
    }
}
