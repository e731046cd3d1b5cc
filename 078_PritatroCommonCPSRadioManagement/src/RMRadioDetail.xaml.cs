/*
 * Shows a radio's details and job history, and copies the history grid's current selection into
 * SelectedJobs so that outside code can read which historical jobs are selected. The constructor
 * gives each instance its own empty collection and then subscribes to changes in the grid's
 * selected records. Each change clears that same collection instance and refills it, so anything
 * holding a reference to it sees the update. The remaining handlers adjust UI state: they show or
 * hide the grid's context menu, switch between alias and configuration fields, and move or restore
 * selections.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Prism;
using Pritatro.CommonCPS.RadioManagement.Controls.UiHelpers;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Interaction logic for RMRadioDetail.xaml
    /// </summary>
    public partial class RMRadioDetail
    {
        public static readonly DependencyProperty AllowDoOperationProperty =
            DependencyProperty.Register("AllowDoOperation", typeof(bool), typeof(RMRadioDetail),
                new FrameworkPropertyMetadata(true));

        /// <summary>
        /// Each RMRadioDetail that never sets SelectedJobs gets its own collection instance,
        /// assigned in the constructor.
        /// </summary>
        public static readonly DependencyProperty SelectedJobsProperty =
            DependencyProperty.Register("SelectedJobs", typeof(ObservableCollection<HistoricalJob>), typeof(RMRadioDetail),
                new PropertyMetadata(null));

        /// <summary>
        /// Gets or sets whether allow do operation.
        /// </summary>
        public bool AllowDoOperation
        {
            get
            {
                return (bool)GetValue(AllowDoOperationProperty);
            }
            set
            {
                SetValue(AllowDoOperationProperty, value);
            }
        }

        public ObservableCollection<HistoricalJob> SelectedJobs
        {
            get { return (ObservableCollection<HistoricalJob>)GetValue(SelectedJobsProperty); }
            set { SetValue(SelectedJobsProperty, value); }
        }


        public RMRadioDetail()
        {
            // This runs before InitializeComponent, so the collection already exists when the XAML
            // is loaded. SetCurrentValue does not count as a local value, so it does not change
            // where the property's value comes from.
            SetCurrentValue(SelectedJobsProperty, new ObservableCollection<HistoricalJob>());
            InitializeComponent();
            // dgrDetails exists only after InitializeComponent, so the subscription has to come
            // after that call.
            dgrDetails.SelectedItems.Records.CollectionChanged += Records_CollectionChanged;
        }

        private void SetColumnVisibility()
        {
        }

        /// <summary>
        /// The collection is rebuilt from scratch on every change, whatever kind of change it was.
        /// The same instance is modified rather than replaced, so the SelectedJobs property value
        /// itself never changes here.
        /// </summary>
        private void Records_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            SelectedJobs.Clear();
            SelectedJobs.AddRange(dgrDetails.SelectedItems.GetDataItemsFromSelectedCellsOrRecords<HistoricalJob>());
        }

        /// <summary>
        /// AllowDoOperation is read only when the grid loads. Changing it later does not affect the
        /// menu until the next Loaded.
        /// </summary>
        private void DgrDetails_OnLoaded(object sender, RoutedEventArgs e)
        {
            if (dgrDetails.ContextMenu == null)
            {
                return;
            }

            if (AllowDoOperation)
            {
                dgrDetails.ContextMenu.Visibility = Visibility.Visible;
            }
            else
            {
                dgrDetails.ContextMenu.Visibility = Visibility.Collapsed;
            }

            SetColumnVisibility();
        }

        private void JobHistory_Loaded(object sender, RoutedEventArgs e)
        {
            lblRadioAlias.Visibility = Visibility.Visible;
            txtRadioAlias.Visibility = Visibility.Visible;
            lblConfiguration.Visibility = Visibility.Collapsed;
            txtConfiguration.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// When radio info becomes visible it is selected. When it is hidden, selection moves to
        /// job history.
        /// </summary>
        private void lbRadioInfo_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                lbRadioInfo.IsSelected = true;
            }
            else
            {
                lbJobHistory.IsSelected = true;
            }
        }

        /// <summary>
        /// This keeps the list box from ending up with nothing selected. For example, if a user
        /// deselects item A, SelectedItem is null and RemovedItems holds A. A is still in Items, so
        /// it is selected again. If the removed item is no longer in Items, the selection stays
        /// empty.
        /// </summary>
        private void lsbGroup_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var listBox = (ListBox)sender;
            if (listBox.SelectedItem == null && e.RemovedItems.Count > 0)
            {
                var removedItem = e.RemovedItems[0];
                if (listBox.Items.Contains(removedItem))
                {
                    listBox.SelectedItem = removedItem;
                }
            }
        }
    }
}
