using System;
using System.Linq;
using Microsoft.Practices.Prism.Regions;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.ComponentModel.Composition;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;



namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRSymmetricKeyManagement
{
    [ViewSortHint("06")]
    [ViewExport(RegionName = "MainRegion")]
    public partial class PCRSymmetricKeyManagementView : UserControl
    {
        ContextMenu contextMenu;
        EditModeCheckBehavior<SymmetricKey> checkEditBehavior; 
        [ImportingConstructor]
        public PCRSymmetricKeyManagementView(IEventAggregator eventAggregator)
        {
            InitializeComponent();
            // Keeps the menu declared in XAML so it can be put back after a right-click on the
            // scrollbar removes it.
            contextMenu = KeyViewGrid.ContextMenu;
            checkEditBehavior = new EditModeCheckBehavior<SymmetricKey>(KeyViewGrid);
        }

        [Import]
        public IPCRSymmetricKeyManagementViewModel ViewModel
        {
            get { return this.DataContext as IPCRSymmetricKeyManagementViewModel; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Mirrors the grid's selected rows into the context so the delete command acts on exactly
        /// what is highlighted.
        /// </summary>
        private void KeyViewGrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            IPCRSymmetricKeyManagementViewModel viewModel = DataContext as IPCRSymmetricKeyManagementViewModel;
            IPCRSymmetricKeyManagementContext context = viewModel.Context as IPCRSymmetricKeyManagementContext;
            context.SelectedItems.Clear();

            foreach (DataRecord record in this.KeyViewGrid.SelectedItems.Records)
            {               
                context.SelectedItems.Add((SymmetricKey)record.DataItem);            
            }
        }

        void KeyViewGrid_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Point p = e.GetPosition((UIElement)sender);
            // The hit test is taken against this control while the point is relative to the grid,
            // so the two must share an origin for the check to be correct.
            HitTestResult result = VisualTreeHelper.HitTest(this, p);
            try
            {
                // A click that lands on the bare scroll viewer means empty space below the rows,
                // which deselects everything.
                if (result.VisualHit is ScrollViewer)
                {
                    this.KeyViewGrid.SelectedItems.Records.Clear();
                    this.KeyViewGrid.SelectedItems.Cells.Clear();
                    this.KeyViewGrid.ActiveDataItem = null;
                    this.KeyViewGrid.ActiveRecord = null;
                    this.KeyViewGrid.ActiveCell = null;
                    IPCRSymmetricKeyManagementViewModel viewModel = DataContext as IPCRSymmetricKeyManagementViewModel;
                    IPCRSymmetricKeyManagementContext context = viewModel.Context as IPCRSymmetricKeyManagementContext;
                    context.SelectedItems.Clear();
                }
            }
            catch (NullReferenceException)
            {

            }
        }

        private void KeyViewGrid_PreviewMouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Hit-tests at the current mouse position rather than using the event source, to find
            // the element actually under the cursor.
            UIElement originalSource = KeyViewGrid.InputHitTest(Mouse.GetPosition(KeyViewGrid)) as UIElement;

            if (originalSource == null)
            {
                e.Handled = true;
                return;
            }

            ScrollBar verticalScrollbar = FindVisualParent<ScrollBar>(originalSource);
            if (verticalScrollbar != null)
            {
                // Removing the menu stops it from opening over the scrollbar; it is restored on
                // the next right-click elsewhere.
                KeyViewGrid.ContextMenu = null;
                return;
            }
            if (KeyViewGrid.ContextMenu != contextMenu)
            {
                KeyViewGrid.ContextMenu = contextMenu;
            }

            DataRecordPresenter record = FindVisualParent<DataRecordPresenter>(originalSource);

            // A right-click on an element inside a selected data row keeps the current selection so
            // the row menu acts on it.
            if (record != null && record.DataRecord != null && record.DataRecord.IsSelected)
            {
                //Show the Row context menu, don't change selection
                return;
            }

            // A right-click on empty area clears the grid and context selections, which leaves
            // delete with nothing to act on.
            if (record == null || record.DataRecord == null)
            {
                //Not on the row, clear selections              
                this.KeyViewGrid.SelectedItems.Records.Clear();
                this.KeyViewGrid.SelectedItems.Cells.Clear();
                this.KeyViewGrid.ActiveRecord = null;
                this.KeyViewGrid.ActiveCell = null;
                IPCRSymmetricKeyManagementViewModel viewModel = DataContext as IPCRSymmetricKeyManagementViewModel;
                IPCRSymmetricKeyManagementContext context = viewModel.Context as IPCRSymmetricKeyManagementContext;
                context.SelectedItems.Clear();
                return;
            }

            if (record.DataRecord is HeaderRecord && record.DataRecord.Cells == null && !record.DataRecord.HasChildren)
            {
                //If on an empty header record (grouped columns), don't show a context menu
                e.Handled = true;
                return;
            }


            // Right-clicking an unselected row replaces the selection with that row, so the menu
            // acts on the row under the cursor.
            if (this.KeyViewGrid.SelectedItems.Records.Count > 0)
            {
                if (this.KeyViewGrid.SelectedItems.Records.Contains(record.Record))
                {
                    //Right clicking on a selected row, keep the selection
                    return;
                }

                //Right click on a different row, clear old selction
                this.KeyViewGrid.SelectedItems.Records.Clear();
                this.KeyViewGrid.SelectedItems.Cells.Clear();
                this.KeyViewGrid.ActiveRecord = null;
                this.KeyViewGrid.ActiveCell = null;
            }
            //Select the current row
            this.KeyViewGrid.SelectedItems.Records.Add(record.DataRecord);
        }

        /// <summary>
        /// Finds a parent of a given item on the visual tree.
        /// </summary>
        /// <typeparam name="TObject">The type of the queried item.</typeparam>
        /// <param name="child">A direct or indirect child of the
        /// queried item.</param>
        /// <returns>The first parent item that matches the submitted
        /// type parameter. If not matching item can be found, 
        /// a null reference is being returned.</returns>
        public static TObject FindVisualParent<TObject>(UIElement child) where TObject : UIElement
        {
            // A null child returns null instead of throwing, so callers may pass an unchecked
            // hit-test result.
            if (child == null)
            {
                return null;
            }
            //get parent item
            UIElement parentObject = VisualTreeHelper.GetParent(child) as UIElement;

            //we've reached the end of the tree
            while (parentObject != null)
            {
                //check if the parent matches the type we're looking for
                TObject parent = parentObject as TObject;
                if (parent != null)
                {
                    return parent;
                }
                else
                {
                    // Walks only through UIElement ancestors; an ancestor that is not a UIElement
                    // ends the search and returns null.
                    parentObject = VisualTreeHelper.GetParent(parentObject) as UIElement;
                }
            }
            return null;
        }

        private void KeyViewGrid_CellsInViewChanged(object sender, CellsInViewChangedEventArgs e)
        {
            // Re-sorts whenever the visible cells change so that newly loaded or added keys appear
            // in sort order.
            this.KeyViewGrid.Records.RefreshSort();
        }
    }
}
