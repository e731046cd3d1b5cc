/*
 * Code-behind for the PCR radio license grid. It keeps the grid's selection and the context's
 * selected items in step, and it carries out print, print preview and export requests. The view
 * model and context arrive through MEF. Once the first data context is set, the view model's print
 * and export events are routed here. After each paged load event, the selection is resynced,
 * cleared or highlighted according to the refresh reason.
 */
namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRRadioLicense
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using DataVirtualization;
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.DataPresenter.Events;
    using Microsoft.Practices.Prism.Events;
    using Microsoft.Practices.Prism.Regions;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure.Events;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure.Utility;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels;
    using Models = Infrastructure.Models;

    /// <summary>
    /// Interaction logic for PCRRadioLicenseView.xaml
    /// </summary>
    [ViewExport(RegionName = "MainRegion")]
    [ViewSortHint("14")]
    public partial class PCRRadioLicenseView : UserControl
    {
        /// <summary>
        /// Set by the ViewModel setter and null until then; PostDataLoaded and the selection
        /// handler read it.
        /// </summary>
        private IPCRRadioLicenseContext radioLicenseContext = null;
        private IEventAggregator eventAggregator = null;
        private DevicesDataGridOperation operation = null;
        private SelectionManager<Models.PCRRadioLicense> selectionManager = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="PCRRadioLicenseView" /> class.
        /// </summary> 
        [ImportingConstructor]
        public PCRRadioLicenseView(IEventAggregator eventAggregator)
        {
            InitializeComponent();
            this.eventAggregator = eventAggregator;
            // InitializeComponent must run first, because the grid these helpers wrap is created
            // by it.
            this.operation = new DevicesDataGridOperation(this.dgvRadioLicense);
            selectionManager = new SelectionManager<Models.PCRRadioLicense>(dgvRadioLicense, eventAggregator, "ChooseRadioLicense");
            // Lets the selection manager find a record to highlight by matching serial number and
            // feature name.
            selectionManager.LocateHighlightRecord = new LocateHighLightRecord<Models.PCRRadioLicense>(this.CompareRecord);            

            this.eventAggregator.GetEvent<PostPagedRadioLicenseInfoLoadedEvent>().Subscribe(PostDataLoaded); 
        }

        /// <summary>
        /// Gets ViewModel.
        /// </summary>
        [Import]
        public IPCRRadioLicenseViewModel ViewModel
        {
            set
            {
                // The context must be read after this assignment, and value must not be null,
                // since its Context is read next.
                this.DataContext = value;

                // The result is null if the view model's context is not a PCR license context.
                radioLicenseContext = value.Context as IPCRRadioLicenseContext;
            }
            get
            {
                return this.DataContext as IPCRRadioLicenseViewModel;
            }
        }

        private void RadioLicense_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Runs only when the old data context was null. The handlers are therefore wired on
            // the first assignment, not each time one view model replaces another.
            if (e.OldValue == null)
            {
                this.InitalizeBeforeFirstLoading();
            }
        }

        private void InitalizeBeforeFirstLoading()
        {
            // The grid inherits the control's data context. If that is not the concrete view model
            // type, no handlers are attached.
            PCRRadioLicenseViewModel viewModel = this.dgvRadioLicense.DataContext as PCRRadioLicenseViewModel;

            if (viewModel != null)
            {
                viewModel.PrintViewEvtHandler += new EventHandler<PrintArgs<Infrastructure.Models.RadioLicenseBase>>(PrintViewEvtHandling);
                viewModel.PrintEvtHandler += new EventHandler<PrintArgs<Infrastructure.Models.RadioLicenseBase>>(PrintEvtHandling);
                viewModel.ExportFileEvtHandler += new EventHandler<ExportArgs<Infrastructure.Models.RadioLicenseBase>>(this.ExportFeaturesToFile);
            }
        }

        private void PostDataLoaded(DataRefreshReason dataRefreshReason)
        {
            // The handler is detached so that the selection changes made below do not clear and
            // rebuild the context's selected items. Removing a handler that is not attached does
            // nothing.
            this.dgvRadioLicense.SelectedItemsChanged -= dgvRadioLicense_SelectedItemsChanged;
            // A search resyncs the grid with the stored selection, and a menu click clears it. Any
            // other reason is passed on to highlight a record.
            if (dataRefreshReason == DataRefreshReason.Search)
            {
                selectionManager.DoSyncData(this.dgvRadioLicense, this.radioLicenseContext.ItemsSource, this.radioLicenseContext.SelectedItems);
            }
            else if (dataRefreshReason == DataRefreshReason.MenuClick)
            {
                selectionManager.DeselectRecords(this.dgvRadioLicense, this.radioLicenseContext.ItemsSource);
            }
            else
            {
                selectionManager.HighlightRecord(this.dgvRadioLicense, dataRefreshReason, this.radioLicenseContext.ItemsSource, this.radioLicenseContext.SelectedItems); 
            }   

            // Reattached only after the programmatic changes, so only user selection changes reach
            // the handler.
            this.dgvRadioLicense.SelectedItemsChanged += dgvRadioLicense_SelectedItemsChanged;
        }

        void dgvRadioLicense_SelectedItemsChanged(object sender, Infragistics.Windows.DataPresenter.Events.SelectedItemsChangedEventArgs e)
        {
            // The context list is rebuilt from scratch. Selecting 3 rows leaves exactly those
            // rows' items, minus any record with no data item.
            this.radioLicenseContext.SelectedItems.Clear();
            foreach (DataRecord dataRecord in this.dgvRadioLicense.SelectedItems.Records)
            {
                if (dataRecord.DataItem != null)
                {
                    this.radioLicenseContext.SelectedItems.Add(dataRecord.DataItem as Infrastructure.Models.PCRRadioLicense);
                }
            }
        }

        /// <summary>
        /// Export to file, *.csv, *.html
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ExportFeaturesToFile(object sender, ExportArgs<Infrastructure.Models.RadioLicenseBase> e)
        {
            List<Infragistics.Windows.DataPresenter.Record> selectedRecords = new List<Record>();

            XamDataGrid dataGridCopy;
            // If the user selected rows, only those rows are exported. For example, 2 selected
            // rows export 2 items even when the arguments carry 50.
            if (dgvRadioLicense.SelectedItems != null && dgvRadioLicense.SelectedItems.Records.Count > 0)
            {
                foreach (Infragistics.Windows.DataPresenter.Record record in dgvRadioLicense.SelectedItems.Records)
                {
                    selectedRecords.Add(record);
                }

                dataGridCopy = DevicesDataGridOperation.FillDataGridCopyForExport(selectedRecords, this.dgvRadioLicense);
            }
            else
            {
                // With no selection, the copy starts from an empty record list. It is then filled
                // from the items the event supplies, if any.
                dataGridCopy = DevicesDataGridOperation.FillDataGridCopyForExport(selectedRecords, this.dgvRadioLicense);

                if (e.ExportRecord != null)
                {
                    foreach (var record in e.ExportRecord)
                    {
                        // An item that is not a PCR license is added as null.
                        Models.PCRRadioLicense resultRecord = record as Models.PCRRadioLicense;
                        dataGridCopy.DataItems.Add(resultRecord);
                    }
                }
            }


            if (dataGridCopy == null)
                throw new ArgumentNullException();

            // The caller's file name, extension, replace flag and header flag pass through
            // unchanged.
            DevicesDataGridOperation.ExportToFile(dataGridCopy, e.FileName, e.FileExt, e.NeedReplace, e.NeedHeader);
        }

        private void PrintEvtHandling(object sender, PrintArgs<Infrastructure.Models.RadioLicenseBase> e)
        {
            // A null or empty record list prints nothing.
            if (e.Records != null && e.Records.Count > 0)
            {
                // Cast<object> turns the typed records into the plain object sequence the print
                // helper takes.
                this.operation.DevicesPrint(e.Records.Cast<object>());
            }
        }

        private void PrintViewEvtHandling(object sender, PrintArgs<Infrastructure.Models.RadioLicenseBase> e)
        {
            if (e.Records != null && e.Records.Count > 0)
            {
                this.operation.DevicesPrintView(e.Records.Cast<object>());
            }
        }        

        private bool CompareRecord(Pritatro.CommonCPS.RadioManagement.Infrastructure.Models.PCRRadioLicense record, Pritatro.CommonCPS.RadioManagement.Infrastructure.Models.PCRRadioLicense selected)
        {
            // Both fields must match. The same serial number with a different feature name gives
            // false. The first record's values must not be null, because Equals is called on them.
            return record.SerialNumber.Equals(selected.SerialNumber) && record.FeatureName.Equals(selected.FeatureName);
        }
    }
}
