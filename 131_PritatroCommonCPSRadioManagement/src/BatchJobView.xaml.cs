using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.MasterDetailJob;
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Events;
using Microsoft.Practices.Prism.Events;
using DataVirtualization;
namespace Pritatro.CommonCPS.RadioManagement.MasterDetailJob
{
    /// <summary>
    /// Interaction logic for BatchJobView.xaml
    /// </summary>
    [ViewSortHint("04")]
    [ViewExport(RegionName = "MainRegion")]
    public partial class BatchJobView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Selection Manager is  for synchronization  between Jobs and SelectedJobs
        /// </summary>
        private SelectionManager<BatchJob> selectionManager;

        private IBatchJobContext context;// Context
        /// <summary>
        /// Constructor
        /// </summary>
        [ImportingConstructor]
        public BatchJobView(IEventAggregator eventAggregator)
        {
            InitializeComponent();
            eventAggregator.GetEvent<PostPagedJobsLoadedEvent>().Subscribe(PostDataLoaded);

            // The "BatchJob" key ties this selection manager to the events for this list.
            selectionManager = new SelectionManager<BatchJob>(JobsDataGrid, eventAggregator, "BatchJob");
            // Rows are matched by BatchJobID, so selection is kept across reloads even though the
            // row objects are new.
            selectionManager.LocateHighlightRecord = CompareRecord;
        }

        /// <summary>
        /// View model
        /// </summary>
        [Import]
        public IBatchJobViewModel ViewModel
        {
            get
            {
                return DataContext as IBatchJobViewModel;
            }
            set
            {
                DataContext = value;
                // The property is set through MEF import after construction, so context is null
                // until then and PostDataLoaded must not run earlier.
                context = value.Context as IBatchJobContext;
            }
        }


        #region UI Event
        /// <summary>
        /// Handle the sync of grid selection to Job.Context.SelectedItems collection
        /// without this, there is something need to do with TwoWay between Jobs and SelectedJobs
        /// Note: Do not try to use TwoWay binding in SelectedItems, there is bug in Infra grid.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XamDataGrid_SelectedItemsChanged(object sender, Infragistics.Windows.DataPresenter.Events.SelectedItemsChangedEventArgs e)
        {
            IBatchJobViewModel jobs = DataContext as IBatchJobViewModel;
            IBatchJobContext context = jobs.Context as IBatchJobContext;
            // The list is rebuilt from the grid each time instead of being updated by difference,
            // so it always mirrors the grid's selection.
            context.SelectedItems.Clear();

            foreach (Record record in JobsDataGrid.SelectedItems.Records)
            {
                DataRecord dr = (DataRecord)record;
                // Records without a data item, such as a page that is not loaded yet, are skipped.
                if (dr.DataItem != null)
                {
                    context.SelectedItems.Add((BatchJob)dr.DataItem);
                }
            }
        }
        #endregion

        /// <summary>
        /// Post deal when data loaded
        /// </summary>
        private void PostDataLoaded(DataRefreshReason dataRefreshReason)
        {
            // The handler is detached while the selection is restored by code, so those changes
            // don't clear and rebuild SelectedItems.
            JobsDataGrid.SelectedItemsChanged -= XamDataGrid_SelectedItemsChanged;
            // A reload that keeps position restores the earlier selection, a secondary refresh
            // clears it, and any other reason highlights the selected items again.
            if (dataRefreshReason == DataRefreshReason.FromPrevoius)
            {
                selectionManager.DoSyncData(JobsDataGrid, context.ItemsSource, context.SelectedItems);
            }
            else if (dataRefreshReason == DataRefreshReason.SecondaryRefresh)
            {
                selectionManager.DeselectRecords(JobsDataGrid, context.ItemsSource);
            }
            else
            {
                selectionManager.HighlightRecord(JobsDataGrid, dataRefreshReason, context.ItemsSource, context.SelectedItems);
            }
            JobsDataGrid.SelectedItemsChanged += XamDataGrid_SelectedItemsChanged;
        }

        /// <summary>
        /// PreviewMouseLeftButtonUp
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void JobsDataGrid_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Point pt = e.GetPosition((UIElement)sender);
            HitTestResult result = VisualTreeHelper.HitTest(this, pt);

            try
            {
                // A click on the empty scroll area below the rows clears the whole selection, in
                // the grid and in the context.
                if (result.VisualHit is ScrollViewer)
                {
                    JobsDataGrid.SelectedItems.Records.Clear();
                    JobsDataGrid.SelectedItems.Cells.Clear();
                    JobsDataGrid.ActiveDataItem = null;
                    JobsDataGrid.ActiveRecord = null;
                    JobsDataGrid.ActiveCell = null;
                    IBatchJobViewModel jobs = DataContext as IBatchJobViewModel;
                    IBatchJobContext context = jobs.Context as IBatchJobContext;
                    context.SelectedItems.Clear();
                }
            }
            catch (NullReferenceException)
            {
            }
        }

        /// <summary>
        /// To locate highlight record and do highlight
        /// this action get batch job from database, then get highlighted items and highlight them
        /// </summary>
        /// <param name="record"></param>
        /// <param name="selected"></param>
        /// <returns></returns>
        private bool CompareRecord(BatchJob record, BatchJob selected)
        {
            // BatchJobID is dereferenced directly, so rows without an ID would throw; GenerateList
            // never produces such rows.
            return record.BatchJobID.Equals(selected.BatchJobID);
        }
    }
}
