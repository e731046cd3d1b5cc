/*
 * A WPF view with two grids, one of available radio licenses and one of selected ones, that copies
 * each grid's highlighted rows into lists on the view model's context. It is built through MEF
 * with an event aggregator and subscribes to two events: a paged load of available devices and a
 * failed EID validation. After each page load it restores or clears highlighting on the available
 * grid through a SelectionManager. That manager finds records again by serial number and feature
 * name. The grid handlers and the reload handler all reach the context through DataContext, so the
 * view model must be set before grid selection changes or loads arrive.
 */
using System;
using System.Windows.Controls;
using System.ComponentModel.Composition;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Events;
using Pritatro.CommonCPS.RadioManagement.Modules.PCRManageRadioLicense.ViewModels;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using System.Windows;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using DataVirtualization;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels;

namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRManageRadioLicense
{
    /// <summary>
    /// Interaction logic for PCRManageRadioLicenseView.xaml
    /// </summary>
    [ViewExport(RegionName = "MainRegion")]
    [ViewSortHint("200")]
    public partial class PCRManageRadioLicenseView : UserControl
    {
        /// <summary>
        /// Tied to grdAvailable and tagged "ManageRadioLicense"; it handles re-highlighting after
        /// paged reloads, and only the available grid uses it.
        /// </summary>
        private SelectionManager<PCRRadioLicense> selectionManager;
        private IEventAggregator eventAggregator;

        [ImportingConstructor]
        public PCRManageRadioLicenseView(IEventAggregator eventAggregator)
        {
            // Must run first: grdAvailable and txtEID are created here, and the selection manager
            // needs the grid at once.
            InitializeComponent();
            this.eventAggregator = eventAggregator;
            this.selectionManager = new SelectionManager<PCRRadioLicense>(this.grdAvailable, eventAggregator, "ManageRadioLicense");
            // Records are matched by value through CompareRecord rather than by reference, so a
            // highlighted item can be found again when a reload brings new objects.
            this.selectionManager.LocateHighlightRecord = new LocateHighLightRecord<PCRRadioLicense>(CompareRecord);
            this.eventAggregator.GetEvent<PostPagedRadioLicenseAvailableDevicesLoadedEvent>()
                .Subscribe(this.PostDataLoaded);
            // The EID string is ignored; the handler only puts the caret back in the EID box.
            this.eventAggregator.GetEvent<ValidateEIDFailedEvent>().Subscribe(this.ValidateEIDFail);
        }
        /// <summary>
        /// When Set View Model by importing the ViewModel, the Region Injection will be automatically run before DataContext is set. 
        /// However, when we use "new PCRManageRadioLicenseView(this.ViewModel)" in some unit tests, the DataContext will not be set.
        /// in this way, ViewModel is used for encapsulation of DataContext
        /// </summary>
        [Import]
        public IPCRManageRadioLicenseViewModel ViewModel
        {
            get
            {
                // Yields null when DataContext holds anything else, for example before the import
                // has set it.
                return this.DataContext as IPCRManageRadioLicenseViewModel;
            }
            set
            {
                this.DataContext = value;
            }
        }
        #region eventHandlers

        /// <summary>
        /// Rebuilds HighlightedAvailableDeviceList from the grid's current selection, so it always
        /// mirrors the grid; e.g. with rows A and B selected and then A deselected, the list ends
        /// as [B]. Records without a data item are skipped.
        /// </summary>
        private void grdAvailable_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            IPCRManageRadioLicenseContext context = (this.DataContext as IPCRManageRadioLicenseViewModel).Context as IPCRManageRadioLicenseContext;
            context.HighlightedAvailableDeviceList.Clear();
            XamDataGrid grid = sender as XamDataGrid;
            foreach (DataRecord record in grid.SelectedItems.Records)
            {
                if (record.DataItem != null)
                {
                    context.HighlightedAvailableDeviceList.Add(record.DataItem as PCRRadioLicense);
                }
            }
        }

        /// <summary>
        /// Same rebuild as the available grid, but it feeds HighlightedSelectedDeviceList from
        /// grdSelected.
        /// </summary>
        private void grdSelected_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            IPCRManageRadioLicenseContext context = (this.DataContext as IPCRManageRadioLicenseViewModel).Context as IPCRManageRadioLicenseContext;
            context.HighlightedSelectedDeviceList.Clear();
            XamDataGrid grid = sender as XamDataGrid;
            foreach (DataRecord record in grid.SelectedItems.Records)
            {
                if (record.DataItem != null)
                {
                    context.HighlightedSelectedDeviceList.Add(record.DataItem as PCRRadioLicense);
                }
            }
        }

        #endregion

        #region PostDataLoaded

        /// <summary>
        /// Runs after a page of available devices loads; the reason chooses whether highlighting is
        /// re-applied, synced or dropped.
        /// </summary>
        private void PostDataLoaded(DataRefreshReason dataRefreshReason)
        {
            IPCRManageRadioLicenseContext context = (this.DataContext as IPCRManageRadioLicenseViewModel).Context as IPCRManageRadioLicenseContext;
            // Detached while the selection manager changes grid selection, so its own changes
            // don't clear or rewrite the context's highlighted list; it is reattached at the end.
            this.grdAvailable.SelectedItemsChanged -= grdAvailable_SelectedItemsChanged;

            if (dataRefreshReason == DataRefreshReason.PredicateType)
            {
                // After a filter change, the grid selection is synced with the list of highlighted
                // items kept on the context.
                this.selectionManager.DoSyncData(this.grdAvailable, context.AvailableDeviceList, context.HighlightedAvailableDeviceList);
            }
            else if (dataRefreshReason == DataRefreshReason.Sort)
            {
                //DataVirtualization does not support sorting, have to deselect records.
                this.selectionManager.DeselectRecords(this.grdAvailable, context.AvailableDeviceList);
            }
            else
            {
                // Every other reason re-highlights records from the context list, located with
                // CompareRecord.
                this.selectionManager.HighlightRecord(this.grdAvailable, dataRefreshReason, context.AvailableDeviceList, context.HighlightedAvailableDeviceList);
            }

            this.grdAvailable.SelectedItemsChanged += grdAvailable_SelectedItemsChanged;
        }
        #endregion

        #region validate eid

        private void ValidateEIDFail(string EID)
        {
            // Selecting the text before focusing lets the user type over the rejected EID at once.
            this.txtEID.SelectAll();
            this.txtEID.Focus();
        }
        #endregion
        private bool CompareRecord(PCRRadioLicense record, PCRRadioLicense selected)
        {
            // Two licenses match only when both serial number and feature name are equal.
            return record.SerialNumber.Equals(selected.SerialNumber) && record.FeatureName.Equals(selected.FeatureName);
        }
    }

    public class PCRManageRadioLicenseModule
    {
        
    }

}
