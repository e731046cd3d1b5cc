/*
 * A WPF control placed in the main region whose DataContext holds the detail-job view model. The
 * model arrives through the MEF-imported ViewModel property. Releasing the left mouse button over
 * the jobs grid runs a handler that clears the grid's selection and active items when the click
 * lands on empty scroll-viewer space.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Microsoft.Practices.Prism.Regions;

namespace Pritatro.CommonCPS.RadioManagement.MasterDetailJob
{
    [ViewSortHint("08"), ViewExport(RegionName = "MainRegion")]
    public partial class DetailJobView : UserControl
    {
        public DetailJobView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets the view model.
        /// </summary>
        /// <value>The view model.</value>
        [Import]
        public IDetailJobViewModel ViewModel
        {
            get
            {
                // Yields null when DataContext is unset or of another type.
                return this.DataContext as IDetailJobViewModel;
            }

            set
            {
                // Assigning DataContext makes the XAML bindings resolve against the imported view
                // model.
                this.DataContext = value;
            }
        }

        /// <summary>
        /// To deselect the xamdatagrid items if user clicked below xamdatagrid
        /// </summary>
        private void JobsDataGrid_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Point pt = e.GetPosition((UIElement)sender);
            // Hit-tests the whole control at that point; the topmost visual found decides whether
            // selection is cleared.
            HitTestResult result = VisualTreeHelper.HitTest(this, pt);
            // A null hit result throws before anything is cleared; a null DataContext throws only
            // after clearing. Both are swallowed below.
            try
            {
                // Empty space below the rows hits the ScrollViewer itself, not a record or cell.
                if (result.VisualHit is ScrollViewer)
                {
                    // Clears selected records and cells, then the active item, record and cell, so
                    // nothing stays highlighted.
                    JobsDataGrid.SelectedItems.Records.Clear();
                    JobsDataGrid.SelectedItems.Cells.Clear();
                    JobsDataGrid.ActiveDataItem = null;
                    JobsDataGrid.ActiveRecord = null;
                    JobsDataGrid.ActiveCell = null;
                    var detailJobViewModelObject = DataContext as IDetailJobViewModel;
                    var modeObject = detailJobViewModelObject.Context;
                }
            }
            catch (System.NullReferenceException)
            {
            }
        }
    }
}
