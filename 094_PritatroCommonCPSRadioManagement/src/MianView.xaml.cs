/*
 * Code-behind for a MEF-exported grid view whose imported MainViewModel becomes its DataContext.
 * Activating a cell in the dgrTELTERAHomeSets grid decides, from the active column and the row's
 * summary text, which preview HomeSetUiService should show, and hands it the row's activity set
 * and name. Any change that leaves rows selected clears that preview state, and every selection
 * change rebuilds the view model's SelectedItems from the selected rows. The add-multiple-sets
 * button opens its context menu below itself on a left click.
 */
namespace Pritatro.CommonCPS.RadioManagement.TELTERAHomeSet
{
    #region Using Directives
    using System.Collections.Specialized;
    using System.Linq;
    using System.ComponentModel.Composition;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Controls;
    using Infragistics.Windows.DataPresenter.Events;
    using Infragistics.Windows.DataPresenter;
    using Infrastructure;
    using UIModels;
    using Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib;
    #endregion Using Directives

    /// <summary>
    /// Interaction logic for MainView.xaml
    /// </summary>
    [Export("TELTERAHomeSetMainView")]
    public partial class TELTERAHomeSetMainView : UserControl
    {
        public TELTERAHomeSetMainView()
        {
            this.InitializeComponent();
            // The grid field exists only after InitializeComponent, so the selection subscription
            // must follow it.
            this.dgrTELTERAHomeSets.SelectedItems.Records.CollectionChanged += Records_CollectionChanged;
        }

        /// <summary>
        /// Setter-only: MEF composition supplies the view model, and assigning it as DataContext is
        /// all the view keeps of it.
        /// </summary>
        [Import]
        public MainViewModel ViewModel
        {
            set
            {
                this.DataContext = value;
            }
        }

        #region Event Handler

        /// <summary>
        /// PreviewType is recomputed and UIObject cleared on every activation, so moving to a cell
        /// without a preview drops the previous one; HomeSetName is written only when a preview
        /// exists and otherwise keeps its old value.
        /// </summary>
        private void dgrTELTERAHomeSets_CellActivated(object sender, CellActivatedEventArgs e)
        {
            if (sender != null && sender as RMDataGrid != null)
            {
                HomeSetUiService.PreviewType = HomeSetComponentsCouldPreview(sender);
                HomeSetUiService.UIObject = null;

                if ((sender as RMDataGrid).ActiveDataItem != null && (sender as RMDataGrid).ActiveDataItem as PBBUIHomeSet != null)
                {
                    if (HomeSetUiService.PreviewType != PreviewPanelType.Unknown)
                    {
                        HomeSetUiService.UIObject = ((sender as RMDataGrid).ActiveDataItem as PBBUIHomeSet).ActivitySetForPreview;
                        HomeSetUiService.HomeSetName = ((sender as RMDataGrid).ActiveDataItem as PBBUIHomeSet).ActivitySetName;
                    }
                }
            }
        }

        private void Records_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (sender != null && sender as SelectedRecordCollection != null)
            {
                // Only a non-empty selection clears the preview; emptying the selection leaves the
                // preview state untouched.
                if ((sender as SelectedRecordCollection).Count > 0)
                {
                    HomeSetUiService.PreviewType = PreviewPanelType.Unknown;
                    HomeSetUiService.UIObject = null;
                }

                // The view model's commands act on the records selected.
                MainViewModel viewModel = this.DataContext as MainViewModel;
                if (viewModel != null)
                {
                    // The list is rebuilt from the whole selection on each change instead of
                    // applying the event's delta; records whose item is not a PBBUIHomeSet are
                    // skipped.
                    viewModel.SelectedItems.Clear();
                    foreach (DataRecord record in (sender as SelectedRecordCollection).OfType<DataRecord>())
                    {
                        if (record.DataItem is PBBUIHomeSet)
                        {
                            viewModel.SelectedItems.Add((PBBUIHomeSet)record.DataItem);
                        }
                    }
                }
            }
        }

        #endregion Event Handler

        /// <summary>
        /// Field names and the empty summary are matched as exact strings: an active Activities
        /// cell on a row whose Activities text is "0 Panels, 0 Widgets" returns Unknown, while "2
        /// Panels, 0 Widgets" returns Activities.
        /// </summary>
        private PreviewPanelType HomeSetComponentsCouldPreview(object sender)
        {
            if (sender != null && sender as RMDataGrid != null)
            {
                if ((sender as RMDataGrid).ActiveCell != null && (sender as RMDataGrid).ActiveCell.Field.Name == "Activities")
                {
                    if ((sender as RMDataGrid).ActiveDataItem != null && (sender as RMDataGrid).ActiveDataItem as PBBUIHomeSet != null)
                    {
                        if (((sender as RMDataGrid).ActiveDataItem as PBBUIHomeSet).Activities != "0 Panels, 0 Widgets")
                        {
                            return PreviewPanelType.Activities;
                        }
                    }
                }
                else if ((sender as RMDataGrid).ActiveCell != null && (sender as RMDataGrid).ActiveCell.Field.Name == "HomeLayout")
                {
                    if ((sender as RMDataGrid).ActiveDataItem != null && (sender as RMDataGrid).ActiveDataItem as PBBUIHomeSet != null)
                    {
                        if (((sender as RMDataGrid).ActiveDataItem as PBBUIHomeSet).HomeLayout != "0 Panels, 0 Widgets")
                        {
                            return PreviewPanelType.HomeLayout;
                        }
                    }
                }
            }

            return PreviewPanelType.Unknown;
        }

        private void btnAddMultipleSets_Initialized(object sender, System.EventArgs e)
        {
        }

        private void btnAddMultipleSets_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // PlacementTarget is set so that Bottom places the menu under this button.
            if (sender is RMButton)
            {
                (sender as RMButton).ContextMenu.PlacementTarget = (sender as RMButton);
                (sender as RMButton).ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
                (sender as RMButton).ContextMenu.IsOpen = true;
            }
        }

        private void btnAddMultipleSets_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Marking the right-button release handled keeps WPF from opening the context menu on
            // a right click, so it opens only from the click handler.
            e.Handled = true;
        }
    }
}
