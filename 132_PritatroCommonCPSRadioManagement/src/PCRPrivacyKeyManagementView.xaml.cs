using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels;

namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRPrivacyKeyManagement
{
    /// <summary>
    /// Interaction logic for PCRPrivacyKeyManagementView.xaml
    /// </summary>
    [ViewSortHint("06")]
    [ViewExport(RegionName = "MainRegion")]
    public partial class PCRPrivacyKeyManagementView
    {
        /// <summary>
        /// Keeps the original context menu so it can be put back after it is removed for
        /// right-clicks on a scroll bar.
        /// </summary>
        private ContextMenu contextMenu;
        EditModeCheckBehavior<PrivacyKey> checkEditBehavior;

        [ImportingConstructor]
        public PCRPrivacyKeyManagementView(IEventAggregator eventAggregator)
        {
            InitializeComponent();
            contextMenu = KeyViewGrid.ContextMenu;
            // The behavior is attached to the grid and kept in a field for the lifetime of the
            // view.
            checkEditBehavior = new EditModeCheckBehavior<PrivacyKey>(KeyViewGrid);
        }

        /// <summary>
        /// Setting the imported view model makes it the DataContext, which is what the XAML command
        /// bindings resolve against.
        /// </summary>
        [Import]
        public IPCRPrivacyKeyManagementViewModel ViewModel
        {
            get { return DataContext as IPCRPrivacyKeyManagementViewModel; }

            set { DataContext = value; }
        }
        /// <summary>
        /// Receive a selection changed event from the key grid.
        /// </summary>
        /// <param name="sender">the sender object.</param>
        /// <param name="e">event arguments.</param>
        private void KeyViewGrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            var viewModel = DataContext as IPCRPrivacyKeyManagementViewModel;
            var context = (viewModel).Context as IPCRPrivacyKeyManagementContext;
            // Mirrors the grid selection into the context by rebuilding the list rather than
            // applying a diff. Every selected DataItem must be a PrivacyKey, or the cast throws.
            context.SelectedItems.Clear();
            foreach (var dataRecord in KeyViewGrid.SelectedItems.Records)
            {
                context.SelectedItems.Add((PrivacyKey)dataRecord.DataItem);
            }
        }

        /// <summary>
        ///  Mouse left up event processing 
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">routed event arguments</param> 
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void KeyViewGrid_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var position = e.GetPosition((IInputElement)sender);
            // Clicking on blank grid area, where the hit is the ScrollViewer itself, clears every
            // selection and active item.
            var hitTestResult = VisualTreeHelper.HitTest(this, position);

            // A null hit test result or a missing DataContext raises NullReferenceException, which
            // is ignored so the click simply does nothing.
            try
            {
                if (hitTestResult.VisualHit is ScrollViewer)
                {
                    KeyViewGrid.SelectedItems.Records.Clear();
                    KeyViewGrid.SelectedItems.Cells.Clear();
                    KeyViewGrid.ActiveDataItem = null;
                    KeyViewGrid.ActiveRecord = null;
                    KeyViewGrid.ActiveCell = null;             
                    var viewModel = DataContext as IPCRPrivacyKeyManagementViewModel;
                    var context = (viewModel).Context as IPCRPrivacyKeyManagementContext;
                    context.SelectedItems.Clear();
                }
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Mouse right up event processing
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">routed event arguments</param>
        private void KeyViewGrid_PreviewMouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // A right-click with no hit element is swallowed, so no context menu opens.
            var uiElement = KeyViewGrid.InputHitTest(Mouse.GetPosition(KeyViewGrid)) as UIElement;
            if (uiElement == null)
            {
                e.Handled = true;
                return;
            }
            // Find the parent of type scrollbar from the ui element.
            var scrollBar = FindVisualParent<System.Windows.Controls.Primitives.ScrollBar>(uiElement);
            // Removing the menu only for scroll-bar clicks requires restoring it on the next
            // right-click elsewhere, which the else branch does.
            if (scrollBar != null)
            {
                // if the user pressed the right button on a scroll bar, there's no need for the grid's context menu.
                KeyViewGrid.ContextMenu = null;
                return;
            }
            else
            {
                // if not- restor the grid's context menu (if nessecary).
                if (KeyViewGrid.ContextMenu != contextMenu)
                {
                    KeyViewGrid.ContextMenu = contextMenu;
                }
            }

            var dataRecordPresenter = FindVisualParent<DataRecordPresenter>(uiElement);

            // A right-click inside a selected data row keeps the current selection, so the row menu acts on it.
            if (dataRecordPresenter != null && dataRecordPresenter.DataRecord != null && dataRecordPresenter.DataRecord.IsSelected)
            {
                return;
            }

            // Right-clicking outside any data row clears the selection, leaving Delete with
            // nothing to act on.
            if (dataRecordPresenter == null || dataRecordPresenter.DataRecord == null)
            {
                KeyViewGrid.SelectedItems.Records.Clear();
                KeyViewGrid.SelectedItems.Cells.Clear();
                KeyViewGrid.ActiveRecord = null;
                KeyViewGrid.ActiveCell = null;
                var viewModel = DataContext as IPCRPrivacyKeyManagementViewModel;
                var context = (viewModel).Context as IPCRPrivacyKeyManagementContext;
                context.SelectedItems.Clear();
                return;
            }

            // A header row with no cells and no children swallows the click, so it opens no menu.
            if (dataRecordPresenter.DataRecord is HeaderRecord && dataRecordPresenter.DataRecord.Cells == null && !dataRecordPresenter.DataRecord.HasChildren)
            {
                e.Handled = true;
                return;
            }

            // Right-clicking a row that is already selected keeps a multi-row selection, so Delete
            // applies to all of those rows. Clicking any other row replaces the selection with
            // that single row.
            if (KeyViewGrid.SelectedItems.Records.Count > 0)
            {
                // Check whether the record the user right-clicked on is composed within the collection of 
                // selected records.
                if (KeyViewGrid.SelectedItems.Records.Contains(dataRecordPresenter.Record))
                {
                    return;
                }
                KeyViewGrid.SelectedItems.Records.Clear();
                KeyViewGrid.SelectedItems.Cells.Clear();
                KeyViewGrid.ActiveRecord = null;
                KeyViewGrid.ActiveCell = null;
            }

            KeyViewGrid.SelectedItems.Records.Add(dataRecordPresenter.DataRecord);
        }
        
        /// <summary>
        /// Helper function to find a parent in the element tree.
        /// </summary>
        /// <param name="child">the child.</param>
        /// <typeparam name="TObject">the type of the parent.</typeparam>
        /// <returns>the type found in the element tree.</returns>
        internal static TObject FindVisualParent<TObject>(UIElement child) where TObject : UIElement
        {
            if (child == null)
            {
                return null;
            }

            TObject foundObject;
            // Walks up the visual tree only, starting at the parent, so the child itself is never
            // returned. The walk stops at the first non-UIElement ancestor.
            for (var parentObject = VisualTreeHelper.GetParent(child) as UIElement; parentObject != null; parentObject = VisualTreeHelper.GetParent(parentObject) as UIElement)
            {
                foundObject = parentObject as TObject;
                if (foundObject != null)
                {
                    return foundObject;
                }
            }

            return null;
        }

        /// <summary>
        /// Retrieved when XamDataGrid.CellsInViewChanged
        /// </summary>
        private void KeyViewGrid_CellsInViewChanged(object sender, CellsInViewChangedEventArgs e)
        {
            //To update the record sort
            KeyViewGrid.Records.RefreshSort();
        }
    }
}
