/*
 * Backs a table of SAC records (PCRManageSystemSACInfo) for one DMR3 system that is reached by
 * navigation. OnNavigatedTo reads the system ID and an authentication flag from the navigation
 * parameters. It then loads the system's sites and stored site selections into paired raw and
 * display lists, and loads the records last. The add, delete, clone, export and import commands
 * forward to ServiceProxy.CommandHandler, and their enabled state follows the system ID and the
 * current selection. Two event-aggregator subscriptions open the add-record and site-selection
 * dialogs through interaction requests, and the rows are checked for repeated DeviceID values and
 * empty physical serial numbers.
 */
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.ViewModel;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Events;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{
    [Export]
    public partial class DMR3SystemSACViewModel : TableViewModelBase<PCRManageSystemSACInfo>
    {
        #region members

        /// <summary>
        /// Setting the ID re-queries the add command's enabled state. The null check guards a set
        /// made before the command exists.
        /// </summary>
        private string SystemID {
            get { return systemID; }
            set {
                systemID = value;
                if (PrepareAddSACRecordCommand != null)
                    PrepareAddSACRecordCommand.RaiseCanExecuteChanged();
            }
        }

        private string systemID;
        private int totalCount = 0;
        /// <summary>
        /// Re-entry guard for DeviceIDChanged. It starts false, so DeviceID edits run no checks
        /// until ItemsCollectionChanged has run once, and it is held false while a check runs.
        /// </summary>
        private bool deviceIDTrg = false;
        /// <summary>
        /// Parsed from the navigation parameters and false when the value is missing or is not a
        /// valid bool. CheckEmptyPSN marks rows only while it is true.
        /// </summary>
        private bool AuthenticationRequired;

        /// <summary>
        /// Holds every site the service returns for the system. allSiteUIValues is the display list
        /// exposed as AvailableSiteValues: a leading none entry plus the group-type sites only.
        /// </summary>
        ObservableCollection<PCRSACSelSite> allSiteValues;
        ObservableCollection<PCRSACSelSite> allSiteUIValues;

        /// <summary>
        /// Display list exposed as AvailableSiteSelectionUIValues: the synthetic All and Edit
        /// entries, followed by every stored selection from availableSiteSelectionValues.
        /// </summary>
        ObservableCollection<PCRSACSiteSelection> availableSiteSelectionUIValues;
        ObservableCollection<PCRSACSiteSelection> availableSiteSelectionValues;

        /// <summary>
        /// Template row for cloning. It is set when exactly one row is selected and is kept while
        /// more rows are added to the selection.
        /// </summary>
        PCRManageSystemSACInfo sourceCloneItem;

        #endregion

        #region Constructors

        /// <summary>
        /// The commands are created before the subscriptions. Each command with a can-execute
        /// delegate is re-queried when RaiseCanExecuteChanged is called on it: add from the
        /// SystemID setter, delete, clone and export from OnSelectedItemsCollectionChanged, and
        /// import from OnNavigatedTo.
        /// </summary>
        [ImportingConstructor]
        public DMR3SystemSACViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            this.ShowSACSiteSelectionEditRequest = new InteractionRequest<SACSiteSelectionViewModel>();
            this.ShowAddSACRecordDialogRequest = new InteractionRequest<AddSACRecordViewModel>();

            this.SelectedAllCheckChangedCommand = new DelegateCommand<bool?>(SelectedAllCheckChanged);
            this.PrepareAddSACRecordCommand = new DelegateCommand(PrepareAddSACRecordSystem, CanPrepareAddSACRecord);
            this.DeleteSACRecordsCommand = new DelegateCommand(DeleteSACRecords, CanDeleteSACRecords);
            this.CloneSACRecordsCommand = new DelegateCommand(CloneSACRecords, CanCloneSACRecords);
            this.ExportSACToFileCommand = new DelegateCommand(ExportSACToFile, CanExportSACToFile);
            this.ImportFileToSACCommand = new DelegateCommand(ImportFileToSAC, CanImportFileToSAC);

            // Subscribe the event
            this.EventAggregator.GetEvent<ShowAddSACRecordDialogRequestedEvent>().Subscribe(OnShowAddSACRecordDialogRequested);
            // Both handlers take payloads published elsewhere: a context for the add dialog, and
            // the SAC record whose site selection is to be edited.
            this.EventAggregator.GetEvent<PCRSACSiteSelectionEvent>().Subscribe(showSACSiteSelectionEditDlg);
        }

        #endregion

        #region properties

        /// <summary>
        /// Raised by showSACSiteSelectionEditDlg and OnShowAddSACRecordDialogRequested, each time
        /// with a newly built dialog view model.
        /// </summary>
        public InteractionRequest<SACSiteSelectionViewModel> ShowSACSiteSelectionEditRequest { get; private set; }
        public InteractionRequest<AddSACRecordViewModel> ShowAddSACRecordDialogRequest { get; private set; }

        public DelegateCommand<bool?> SelectedAllCheckChangedCommand { get; private set; }

        public DelegateCommand PrepareAddSACRecordCommand { get; private set; }

        public DelegateCommand DeleteSACRecordsCommand { get; private set; }

        public DelegateCommand CloneSACRecordsCommand { get; private set; }

        public DelegateCommand ExportSACToFileCommand { get; private set; }

        public DelegateCommand ImportFileToSACCommand { get; private set; }
        #endregion

        #region commands

        /// <summary>
        /// PrepareAddSACRecordSystem
        /// </summary>
        protected void PrepareAddSACRecordSystem()
        {
            try
            {
                // The shared command handler does the work and receives the system ID as a string.
                // Failures are reported through ExceptionHandler and are not propagated.
                ServiceProxy.CommandHandler.PrepareAddSACRecordCommand.Execute(this.SystemID);
            }
            catch (Exception err)
            {
                ExceptionHandler.Receive(err, true);
            }
        }

        /// <summary>
        /// DeleteSACRecords
        /// </summary>
        private void DeleteSACRecords()
        {
            try
            {
                // The whole current selection is passed. CanDeleteSACRecords asks the same handler
                // command whether it may run.
                ServiceProxy.CommandHandler.DeleteSACRecordsCommand.Execute(SelectedItems);
            }
            catch (Exception err)
            {
                ExceptionHandler.Receive(err, true);
            }
        }

        /// <summary>
        /// CloneSACRecords
        /// </summary>
        protected void CloneSACRecords()
        {
            try
            {
                // Every selected row is a target and sourceCloneItem is the template. The
                // selection can include the source itself, because the source was the first row
                // selected.
                ServiceProxy.CommandHandler.CloneSACRecordCommand.Execute(SelectedItems, this.sourceCloneItem);
            }
            catch (Exception err)
            {
                ExceptionHandler.Receive(err, true);
            }
        }

        /// <summary>
        /// ExportSACToFile
        /// </summary>
        private void ExportSACToFile()
        {
            try
            {
                // The display lists, including their synthetic All, Edit and none entries, are
                // passed alongside the selected records.
                ServiceProxy.CommandHandler.ExportSACToFile
                    .Execute(SelectedItems, AvailableSiteSelectionUIValues, AvailableSiteValues);
            }
            catch (Exception err)
            {
                ExceptionHandler.Receive(err, true);
            }
        }

        /// <summary>
        /// ImportFileToSAC
        /// </summary>
        private void ImportFileToSAC()
        {
            try
            {
                // Guid.Parse throws for a null or malformed system ID, and the catch reports that
                // failure.
                ServiceProxy.CommandHandler.ImportFileToSAC.Execute(Guid.Parse(this.SystemID),
                    AvailableSiteSelectionUIValues, AvailableSiteValues);
            }
            catch (Exception err)
            {
                ExceptionHandler.Receive(err, true);
            }
        }

        /// <summary>
        /// CanPrepareAddSACRecord
        /// </summary>
        /// <returns></returns>
        protected bool CanPrepareAddSACRecord()
        {
            try
            {
                var uuid = Guid.Empty;
                //when the systemId is empty,we cannot add SAC for this system 
                //so the PrepareAddSACRecordCommand is disabled
                if (String.Compare(uuid.ToString(), this.SystemID, StringComparison.Ordinal) == 0)
                    return false;
                // For a non-empty ID, the handler's own CanExecute decides whether the command is
                // enabled.
                return ServiceProxy.CommandHandler.PrepareAddSACRecordCommand.CanExecute(this.SystemID);
            }
            catch (Exception err)
            {
                ExceptionHandler.Receive(err);
                return false;
            }
        }

        /// <summary>
        /// CanDeleteSACRecords
        /// </summary>
        /// <returns></returns>
        private bool CanDeleteSACRecords()
        {
            try
            {
                return ServiceProxy.CommandHandler.DeleteSACRecordsCommand.CanExecute(SelectedItems);
            }
            catch (Exception err)
            {
                ExceptionHandler.Receive(err);
                return false;
            }
        }

        /// <summary>
        /// Decided here, not by the handler. It needs a source item and at least two selected rows;
        /// e.g. source A with selection {A, B} gives true, and {A} alone gives false.
        /// </summary>
        private bool CanCloneSACRecords()
        {
            try
            {
                if (SelectedItems == null)
                    return false;
                if (sourceCloneItem == null)
                    return false;
                return SelectedItems.Count > 1;
            }
            catch (Exception err)
            {
                ExceptionHandler.Receive(err);
                return false;
            }
        }

        private bool CanExportSACToFile()
        {
            try
            {
                return ServiceProxy.CommandHandler.ExportSACToFile
                    .CanExecute(SelectedItems);
            }
            catch (Exception err)
            {
                ExceptionHandler.Receive(err);
                return false;
            }
        }

        private bool CanImportFileToSAC()
        {
            try
            {
                Guid systemID;
                // A failed parse leaves Guid.Empty, which is still passed to the handler to
                // decide. ImportFileToSAC itself would throw for the same input.
                Guid.TryParse(this.SystemID, out systemID);
                return this.ServiceProxy.CommandHandler.ImportFileToSAC.CanExecute(systemID);
            }
            catch (Exception err)
            {
                ExceptionHandler.Receive(err);
                return false;
            }
        }

        /// <summary>
        /// Restores the view model's data to its original valid state.
        /// </summary>
        protected override void Refresh()
        {
            // Reloads only the records. The site lists and site selections keep what OnNavigatedTo
            // or the site-selection dialog last loaded.
            LoadSAC();
        }

        /// <summary>
        /// Input value into database
        /// </summary>
        protected override void SaveItem(object[] parameters)
        {
            try
            {
                ServiceProxy.CommandHandler.EditSACRecordCommand.Execute(parameters);
            }
            catch (Exception err)
            {
                ExceptionHandler.Receive(err, true);
                // Rethrown after reporting so that the caller also sees the failure.
                throw;
            }
        }
        #endregion

        /// <summary>
        /// The page DMR3SystemSACView DataGrid's data source changed
        /// </summary>
        /// <param name="sender">Event origin object of the event cause by it</param>
        /// <param name="e">The information about the Event, who caused the event and why</param>
        void ItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            try
            {
                // Both checks run over every row before the handlers are attached. The guard flag
                // is set last, so DeviceIDChanged only starts checking after that.
                CheckEmptyPSN(Items);
                CheckReduplicateDeviceID(Items);
                foreach (PCRManageSystemSACInfo item in Items)
                {
                    // Removing the handler first keeps one subscription per item when the same row
                    // is seen again on later collection changes. Removing a handler that is not
                    // attached does nothing.
                    item.PropertyChanged -= DeviceIDChanged;
                    item.PropertyChanged += DeviceIDChanged;
                }
                deviceIDTrg = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// DeviceID in DataGrid changed
        /// </summary>
        /// <param name="sender">Event origin object of the event cause by it</param>
        /// <param name="e">The information about the Event, who caused the event and why</param>
        private void DeviceIDChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only DeviceID edits trigger the checks. The flag is cleared while they run, so a
            // DeviceID change raised during them cannot start a nested run.
            if (e.PropertyName == "DeviceID")
            {
                if (!deviceIDTrg)
                {
                    return;
                }
                deviceIDTrg = false;
                CheckReduplicateDeviceID(Items);
                CheckEmptyPSN(Items);
                deviceIDTrg = true;
            }
        }

        /// <summary>
        /// load all sites which belong to the DMR3System
        /// </summary>
        private void LoadALLDMR3Sites()
        {
            try
            {
                // A null or empty SystemID skips the load and leaves both lists as they were. The
                // fields are assigned directly, so no change notification for AvailableSiteValues
                // is raised here.
                if (string.IsNullOrEmpty(this.SystemID) == false)
                {
                    this.allSiteValues = this.ServiceProxy.PCRLocalService.GetDMR3SitesBySystem(this.SystemID);
                    allSiteUIValues = new ObservableCollection<PCRSACSelSite>() ;
                    // The display list starts with the none entry and then keeps only group-type
                    // sites; e.g. sites G1 (group), I1 (individual) and G2 (group) give [none, G1,
                    // G2].
                    this.allSiteUIValues.Add(PCRSACSelSite.MakeNoneSelection());
                    foreach (var item in allSiteValues)
                    {
                        if (item.SiteType == SACSiteSelectionType.GroupSite)
                        {
                            allSiteUIValues.Add(item);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                ExceptionHandler.Receive(err, true);
            }

        }

        /// <summary>
        /// load all SAC site related
        /// </summary>
        private void LoadDMR3SiteSelections()
        {
            try
            {
                if (string.IsNullOrEmpty(this.SystemID) == false)
                {
                    this.availableSiteSelectionValues = ServiceProxy.PCRLocalService.GetSACSiteSelections(this.SystemID);
                    availableSiteSelectionUIValues = new ObservableCollection<PCRSACSiteSelection>();
                    // The All and Edit entries always come first; e.g. stored selections S1 and S2
                    // give [All, Edit, S1, S2]. The notification below publishes the rebuilt list.
                    availableSiteSelectionUIValues.Add(PCRSACSiteSelection.MakeALLSelection());
                    availableSiteSelectionUIValues.Add(PCRSACSiteSelection.MakeEditSelection());
                    foreach (var item in this.availableSiteSelectionValues)
                    {
                        availableSiteSelectionUIValues.Add(item);
                    }
                    this.RaisePropertyChanged(() => this.AvailableSiteSelectionUIValues);
                }
            }
            catch (Exception err)
            {
                ExceptionHandler.Receive(err, true);
            }
        }

        /// <summary>
        /// SAC item select all changed
        /// </summary>
        /// <param name="isChecked"></param>
        private void SelectedAllCheckChanged(bool? isChecked)
        {
        }

        #region public method

        /// <summary>
        /// When the DataGridView is inited, it will check if the DeviceID is duplicated
        /// When the DeviceID is changed, it will check continuously
        /// </summary>
        /// <param name="view">collection view,express some collection of view's souce</param>
        static internal void CheckReduplicateDeviceID(ICollectionView view)
        {
            if (view == null) return;
            // Reads the underlying source collection, so filtering or sorting on the view does not
            // narrow the check.
            List<PCRManageSystemSACInfo> items = view.SourceCollection.OfType<PCRManageSystemSACInfo>().ToList();
            if (items == null || items.Count == 0) return;
            // Sorting places equal IDs next to each other. A null DeviceID sorts as 0.
            items.Sort((PCRManageSystemSACInfo s1, PCRManageSystemSACInfo s2) =>
            {
                return (s1.DeviceID ?? 0) - (s2.DeviceID ?? 0);
            });
            // All flags are cleared first, so rows that are no longer duplicates lose the mark.
            Parallel.ForEach(items, (item) =>
            {
                item.DuplicateDeviceID = false;

            });
            // Each adjacent equal pair marks both of its rows; e.g. sorted IDs 3, 5, 5, 5 flag the
            // three rows with 5 and leave the row with 3 clear.
            for (int i = 1; i < items.Count; i++)
            {
                if (items[i - 1].DeviceID == items[i].DeviceID)
                {
                    //set duplicate
                    items[i - 1].DuplicateDeviceID = true;
                    //set duplicate
                    items[i].DuplicateDeviceID = true;
                }
            }
        }

        /// <summary>
        /// Check empty Physical Serial Number,
        /// When Authentication is not support by SAC, it is not need to check Physical Serial Number.
        /// When Device Type is SUbscriber Authentication Client(PRITATROSUBCLIENTDEVICE)/Persited Authentication Key(PERSISTEDDEVICE), it is not need to check Physical Serial Number.
        /// When Device Type is Pritatro Device(PRITATRODEVICE), it must check Physical Serial Number.
        /// </summary>
        /// <param name="view">collection view,express some collection of view's souce</param>
        internal void CheckEmptyPSN(ICollectionView view)
        {
            if (view == null) return;
            // Only records of device type PRITATRODEVICE are checked; the comparison is ordinal and
            // case-sensitive.
            List<PCRManageSystemSACInfo> items = view.SourceCollection.OfType<PCRManageSystemSACInfo>().Where(s => string.Equals(s.DeviceType, "PRITATRODEVICE")).ToList();
            if (items==null || items.Count == 0) return;
            // Marks each such row whose serial number is null or empty, and only while
            // AuthenticationRequired is true. When the flag is false, no row is marked.
            Parallel.ForEach(items, (item) =>
            {
                if (AuthenticationRequired && string.IsNullOrEmpty(item.PhysicalSerialNumber) )
                {
                    //the psn is empty
                    item.EmptyPSN = true;
                }
            });
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Create system level SAC site selection list for adding from site to system transaction.
        /// </summary>
        /// <returns></returns>
        private PCRSACSiteSelection CreateAllSitesSiteList(PCRManageSystemSACInfo selectedSAC)
        {
            // A synthetic All plan marked as a config change, built fresh for the record being
            // edited.
            PCRSACSiteSelection allSite = PCRSACSiteSelection.MakeALLSelection();
            allSite.ChangeType = SiteSelectionChangeType.Config;
            // PRITATRODEVICE and PRITATROSUBCLIENTDEVICE records use individual sites, and any
            // other type uses group sites. The comparison is case-sensitive, and a null DeviceType
            // throws, which the dialog handler catches and reports.
            if (selectedSAC.DeviceType.Equals(SACDeviceType.PRITATRODEVICE.ToString(), StringComparison.InvariantCulture)
                || selectedSAC.DeviceType.Equals(SACDeviceType.PRITATROSUBCLIENTDEVICE.ToString(), StringComparison.InvariantCulture))
            {
                allSite.SelectionType = SACSiteSelectionType.IndividualSite;
            }
            else
            {
                allSite.SelectionType = SACSiteSelectionType.GroupSite;
            }

            // Adds every site of the chosen kind from the full site list without cloning it; e.g.
            // a PRITATRODEVICE record with sites I1, G1 and I2 gets [I1, I2].
            foreach (var site in this.allSiteValues)
            {
                if (site.SiteType != allSite.SelectionType)
                {
                    continue;

                }
                allSite.SelectedSiteValues.Add(site);
            }
            return allSite;

        }

        /// <summary>
        /// show SAC site selection edit dialog, FROM SITE
        /// </summary>
        /// <param name="selectedSAC">selected SAC</param>
        /// <returns></returns>
        private void showSACSiteSelectionEditDlg(PCRManageSystemSACInfo selectedSAC)
        {
            try
            {
                // The dialog works on clones of the sites and stored selections, so edits made in
                // it do not change this view model's lists. The all-sites plan built for the
                // record is always the first plan.
                var siteSelectionContext = new PCRSACSelSiteContext();
                siteSelectionContext.AllAvailableSites = new ObservableCollection<PCRSACSelSite>();
                foreach (var site in this.allSiteValues)
                {
                    siteSelectionContext.AllAvailableSites.Add((PCRSACSelSite)site.Clone());
                }


                siteSelectionContext.PCRSACSiteSelectionPlans = new ObservableCollection<PCRSACSiteSelection>();
                siteSelectionContext.PCRSACSiteSelectionPlans.Add(CreateAllSitesSiteList(selectedSAC));

                foreach (var ss in availableSiteSelectionValues)
                {
                    siteSelectionContext.PCRSACSiteSelectionPlans.Add((PCRSACSiteSelection)ss.Clone());
                }

                // The dialog context carries the system ID as a string, as it is held here.
                siteSelectionContext.SystemUuid = this.SystemID;

                this.ShowSACSiteSelectionEditRequest.Raise(
                    new SACSiteSelectionViewModel(EventAggregator, ServiceProxy, siteSelectionContext)
                    {
                        Title = Resources.Edit_SAC_SiteSelection
                    });
                // NeedUpdate is read as soon as Raise returns. When it is true, only the site
                // selections are reloaded from the service.
                if (siteSelectionContext.NeedUpdate == true)
                {
                    LoadDMR3SiteSelections();
                }
            }
            catch (Exception err)
            {
                ExceptionHandler.Receive(err, true);
            }
        }
        #endregion


        #region event handlers

        /// <summary>
        /// Add SAC Record
        /// </summary>
        /// <param name="addSACRecordContext">SAC record information</param>
        private void OnShowAddSACRecordDialogRequested(AddSACRecordContext addSACRecordContext)
        {
            // The context comes unchanged from the event payload, and a new dialog view model is
            // built for each request.
            this.ShowAddSACRecordDialogRequest.Raise(
                new AddSACRecordViewModel(EventAggregator, ServiceProxy, addSACRecordContext)
                {
                    Title = Resources.Add_SACRecord
                });
        }

        /// <summary>
        /// when select item have changed then reset sourceCloneItem and command of DelegateCommandBase's RaiseCanExecuteChanged
        /// </summary>
        protected override void OnSelectedItemsCollectionChanged()
        {
            // With two or more rows selected, the earlier single pick stays as the source; e.g.
            // select A, then add B and C, and the source stays A. An empty but non-null selection
            // also keeps it, and only a null selection clears it.
            if (SelectedItems != null)
            {
                //only one records be selected, the record will be the source clone item
                if (SelectedItems.Count == 1)
                    sourceCloneItem = SelectedItems[0];
            }
            else
            {
                sourceCloneItem = null;
            }
            base.OnSelectedItemsCollectionChanged();
            // Re-queries the selection-dependent commands after the base handling. Add and import
            // depend on the system ID and are refreshed elsewhere.
            DeleteSACRecordsCommand.RaiseCanExecuteChanged();
            CloneSACRecordsCommand.RaiseCanExecuteChanged();
            ExportSACToFileCommand.RaiseCanExecuteChanged();
        }
        #endregion

        #region View Property

        /// <summary>
        /// Returns the display list of sites (the none entry plus group sites), not the full list
        /// held in allSiteValues.
        /// </summary>
        public ObservableCollection<PCRSACSelSite> AvailableSiteValues
        {
            get { return this.allSiteUIValues; }
            private set
            {
                if (this.allSiteUIValues != value)
                {
                    this.allSiteUIValues = value;
                    this.RaisePropertyChanged(() => this.allSiteUIValues);
                }
            }
        }

        public ObservableCollection<PCRQueuePriority> AvailablePCRQueuePrioritys
        {
            get
            {
                // Each read returns whatever MakePriorityQueue produces; nothing is cached here.
                return PCRQueuePriority.MakePriorityQueue();
            }
        }

        /// <summary>
        /// Stays null until LoadDMR3SiteSelections has run with a non-empty system ID.
        /// </summary>
        public ObservableCollection<PCRSACSiteSelection> AvailableSiteSelectionUIValues
        {
            get { return this.availableSiteSelectionUIValues; }
            private set
            {
                if (this.availableSiteSelectionUIValues != value)
                {
                    this.availableSiteSelectionUIValues = value;
                    this.RaisePropertyChanged(() => this.AvailableSiteSelectionUIValues);
                }
            }
        }

        #endregion
        /// <summary>
        /// Called when the implementer has been navigated to.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);

            // SystemID must be set before the site loads, which skip when it is empty. Setting it
            // also refreshes the add command.
            SystemID = navigationContext.Parameters["DMR3SystemUUID"];
            // A missing or unparsable value leaves AuthenticationRequired false, because TryParse
            // writes false on failure.
            bool.TryParse(navigationContext.Parameters["AuthenticationRequired"], out AuthenticationRequired);
            LoadALLDMR3Sites();
            LoadDMR3SiteSelections();

            // The records are loaded last, after both site lists are in place.
            LoadSAC();

            RuntimeInfo.ActiveMainView = "DMR3SystemSACView";
            // Import is re-queried here because its state depends on the newly set system ID, and
            // the SystemID setter does not refresh this command.
            this.ImportFileToSACCommand.RaiseCanExecuteChanged();
        }
    }
}
