/*
 * A Prism view model that shows the records of one DMR3 system in a table, selected by the system
 * UUID passed when navigating to it. OnNavigatedTo stores that UUID in SystemID and then loads the
 * system's sites, its site-selection plans and the records, in that order, because each load reads
 * SystemID. The commands hand SystemID or the current selection to ServiceProxy.CommandHandler,
 * whose own CanExecute checks decide most enable states. Dialogs are opened through interaction
 * requests when matching events arrive on the event aggregator. Records that share a TalkGroupID
 * are flagged with DuplicateDeviceID.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using System.ComponentModel.Composition;
using Pritatro.CommonCPS.ResourceRepository;
using System.Threading.Tasks;
using Microsoft.Practices.Prism.ViewModel;

namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{
    [Export]
    public partial class DMR3SystemTGSAViewModel : TableViewModelBase<PCRManageSystemTGSAInfo>
    {
        private string systemID;

        /// <summary>
        /// Setting the ID also re-queries the two commands whose CanExecute reads it; the null
        /// checks let the setter run before the constructor has built those commands.
        /// </summary>
        private string SystemID
        {
            get { return systemID; }
            set
            {
                systemID = value;
                if (PrepareAddTGSARecordCommand != null)
                    PrepareAddTGSARecordCommand.RaiseCanExecuteChanged();
                if (PrepareGetTGSARecordFromContactsCommand != null)
                    PrepareGetTGSARecordFromContactsCommand.RaiseCanExecuteChanged();
            }
        }

        private int totalCount = 0;

        /// <summary>
        /// Site-selection plans exactly as the local service returned them; the site-selection
        /// dialog receives clones of these.
        /// </summary>
        private ObservableCollection<PCRTGSASiteSelection> availableSiteSelectionValues;
        /// <summary>
        /// The same plans framed by an ALL entry first and an edit entry last, as exposed to the
        /// view and to import and export.
        /// </summary>
        private ObservableCollection<PCRTGSASiteSelection> availableSiteSelectionUIValues;
        /// <summary>
        /// Every site of the current system, loaded once per navigation and cloned into each
        /// site-selection dialog.
        /// </summary>
        private ObservableCollection<PCRTGSASelSite> allSiteValues;
        /// <summary>
        /// The record picked while exactly one row was selected; cloning copies from it into the
        /// rest of a later, larger selection.
        /// </summary>
        private PCRManageSystemTGSAInfo sourceCloneItem;

        #region InteractionRequests

        /// <summary>
        /// The request to popup TGSASiteSelectionView in PCRManageSystemTGSAModule.
        /// </summary>
        public InteractionRequest<TGSASiteSelectionViewModel> ShowTGSASiteSelectionEditRequest { get; private set; }

        /// <summary>
        /// The request to popup the AddTGSARecordView in PCRManageSystemTGSAModule.
        /// </summary>
        public InteractionRequest<AddTGSARecordViewModel> ShowAddTGSARecordDialogRequest { get; private set; }

        /// <summary>
        /// The request to popup the SelectConfigurationView in SourceModule.
        /// </summary>
        public InteractionRequest<SelectNavigateConfigurationViewModel> ShowSelectConfigurationRequest { get; private set; }

        /// <summary>
        /// The request to popup the SelectSetFromConfigurationView in SourceModule.
        /// </summary>
        public InteractionRequest<SelectSetFromConfigurationViewModel> ShowSelectSetFromConfigRequest { get; private set; }


        #endregion


        #region DeleteCommand

        public DelegateCommand<bool?> SelectedAllCheckChangedCommand { get; private set; }
        public DelegateCommand PrepareAddTGSARecordCommand { get; private set; }
        public DelegateCommand DeleteTGSARecordsCommand { get; private set; }
        public DelegateCommand CloneTGSARecordsCommand { get; private set; }
        public DelegateCommand PrepareGetTGSARecordFromContactsCommand { get; private set; }
        public DelegateCommand ExportTGSAToFileCommand { get; private set; }
        public DelegateCommand ImportFileToTGSACommand { get; private set; }
        #endregion

        /// <summary>
        /// MEF builds this through the importing constructor; the interaction requests and commands
        /// must exist before the event subscriptions below can raise or re-query them.
        /// </summary>
        [ImportingConstructor]
        public DMR3SystemTGSAViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            ShowTGSASiteSelectionEditRequest = new InteractionRequest<TGSASiteSelectionViewModel>();
            ShowAddTGSARecordDialogRequest = new InteractionRequest<AddTGSARecordViewModel>();
            ShowSelectConfigurationRequest = new InteractionRequest<SelectNavigateConfigurationViewModel>();
            ShowSelectSetFromConfigRequest = new InteractionRequest<SelectSetFromConfigurationViewModel>();


            PrepareAddTGSARecordCommand = new DelegateCommand(PrepareAddTGSARecordSystem, CanPrepareAddTGSARecord);
            DeleteTGSARecordsCommand = new DelegateCommand(DeleteTGSARecords, CanDeleteTGSARecords);
            CloneTGSARecordsCommand = new DelegateCommand(CloneTGSARecords, CanCloneTGSARecords);
            PrepareGetTGSARecordFromContactsCommand = new DelegateCommand(PrepareImportTGSARecordSystem, CanPrepareImportTGSARecord);
            ExportTGSAToFileCommand = new DelegateCommand(ExportTGSAToFile, CanExportTGSAToFile);
            ImportFileToTGSACommand = new DelegateCommand(ImportFileToTGSA, CanImportFileToTGSA);

            EventAggregator.GetEvent<ShowAddTGSARecordDialogRequestedEvent>().Subscribe(OnShowAddTGSARecordDialogRequested);

            EventAggregator.GetEvent<PCRTGSASiteSelectionEvent>().Subscribe(showTGSASiteSelectionEditDlg);


            EventAggregator.GetEvent<ShowSelectConfigurationForTGSAFromDialogRequestEvent>()
                .Subscribe(OnShowSelectConfigurationForTGSADialogRequested);
            EventAggregator.GetEvent<ShowSelectSetsForTGSAFromDialogRequestEvent>()
                .Subscribe(OnShowSelectSetsForTGSAFromDialogRequested);

        }
        /// <summary>
        /// Event handlers like this one return early unless the PCRManageSystem module is the
        /// active main module, so a request published while another module is in front opens
        /// nothing here.
        /// </summary>
        private void OnShowSelectSetsForTGSAFromDialogRequested(SelectSetsFromConfigurationContext context)
        {
            if (!IsTGSAModule())
            {
                return;
            }
            // The dialog model gets SystemID, so SystemID must already be set by OnNavigatedTo for
            // the dialog to know the current system.
            ShowSelectSetFromConfigRequest.Raise(
                    new SelectSetFromConfigurationViewModel(EventAggregator, ServiceProxy, context, SystemID)
                    {
                        Title = Resources.RMC_Title_SelectSetFromConfig
                    });
        }
        private void OnShowSelectConfigurationForTGSADialogRequested(SelectSetsFromConfigurationContext context)
        {
            if (!IsTGSAModule())
            {
                return;
            }
            ShowSelectConfigurationRequest.Raise(
                   new SelectNavigateConfigurationViewModel(EventAggregator, ServiceProxy, context)
                   {
                       Title = Resources.RMC_Title_SelectSetFromConfig
                   });
        }
        /// <summary>
        /// Both Prepare methods pass only SystemID; the handler command behind them may then
        /// publish the add-record dialog event, which OnShowAddTGSARecordDialogRequested answers.
        /// </summary>
        protected void PrepareImportTGSARecordSystem()
        {
            try
            {
                ServiceProxy.CommandHandler.PrepareGetTGSARecordFromContactsCommand.Execute(new object[] { SystemID });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
            }
        }
        protected void PrepareAddTGSARecordSystem()
        {
            try
            {
                ServiceProxy.CommandHandler.PrepareAddTGSARecordCommand.Execute(new object[] { SystemID });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
            }
        }

        private void DeleteTGSARecords()
        {
            try
            {
                ServiceProxy.CommandHandler.DeleteTGSARecordsCommand.Execute(new object[] { SelectedItems });

            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
            }
        }

        protected void CloneTGSARecords()
        {
            try
            {
                // Passes the whole selection together with the stored source record;
                // CanCloneTGSARecords guarantees both are present and more than one row is
                // selected.
                ServiceProxy.CommandHandler.CloneTGSARecordCommand.Execute(new object[] { SelectedItems, sourceCloneItem });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
            }

        }

        private void ExportTGSAToFile()
        {
            try
            {
                // Export takes the framed UI list, including its ALL and edit entries, not the raw
                // plan list.
                ServiceProxy.CommandHandler.ExportTGSAToFile.Execute(new object[] { SelectedItems, AvailableSiteSelectionUIValues });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
            }
        }

        private void ImportFileToTGSA()
        {
            try
            {
                // Guid.Parse throws on a missing or malformed SystemID; that exception lands in
                // the catch below and nothing is imported.
                ServiceProxy.CommandHandler.ImportFileToTGSA.Execute(new object[] { Guid.Parse(SystemID), AvailableSiteSelectionUIValues });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
            }
        }

        private bool IsTGSAModule()
        {
            return RuntimeInfo.ActiveMainModule == "PCRManageSystem";
        }

        protected bool CanPrepareImportTGSARecord()
        {
            try
            {
                return ServiceProxy.CommandHandler.PrepareGetTGSARecordFromContactsCommand.CanExecute(new object[] { SystemID });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }
        /// <summary>
        /// Also re-queried by the SystemID setter, so the add command turns off as soon as the
        /// system ID is set to the empty GUID.
        /// </summary>
        protected bool CanPrepareAddTGSARecord()
        {
            try
            {
                var guidEmptyStr = Guid.Empty;
                // The comparison is ordinal against the default lowercase string form of
                // Guid.Empty, so an empty GUID written in another case or format does not match
                // here and falls through to the handler's own check.
                if (string.Compare(guidEmptyStr.ToString(), SystemID, StringComparison.Ordinal) == 0)
                    return false;

                return ServiceProxy.CommandHandler.PrepareAddTGSARecordCommand.CanExecute(new object[] { SystemID });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        private bool CanDeleteTGSARecords()
        {
            try
            {
                return (ServiceProxy.CommandHandler.DeleteTGSARecordsCommand.CanExecute(new object[] { SelectedItems }));
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        /// <summary>
        /// Decided locally rather than by the command handler. Example: select record A alone (A
        /// becomes the source), then add B and C; the count is 3, so cloning is enabled and copies
        /// A into the selection.
        /// </summary>
        private bool CanCloneTGSARecords()
        {
            try
            {
                if (SelectedItems == null)
                    return false;
                if (sourceCloneItem == null)
                    return false;

                return SelectedItems.Count > 1;
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        private bool CanExportTGSAToFile()
        {
            try
            {
                return ServiceProxy.CommandHandler.ExportTGSAToFile.CanExecute(new object[] { SelectedItems });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        private bool CanImportFileToTGSA()
        {
            try
            {
                Guid systemID;
                // The TryParse result is ignored; when parsing fails, systemID stays Guid.Empty
                // and that value goes to the handler's CanExecute.
                Guid.TryParse(SystemID, out systemID);
                return ServiceProxy.CommandHandler.ImportFileToTGSA.CanExecute(new object[] { systemID });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        protected override void Refresh()
        {
            LoadTGSA();
        }

        /// <summary>
        /// After reporting the error, the exception is rethrown so the caller also sees the save
        /// fail.
        /// </summary>
        protected override void SaveItem(object[] parameters)
        {
            try
            {
                ServiceProxy.CommandHandler.EditTGSARecordCommand.Execute(parameters);
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
                throw;
            }
        }

        /// <summary>
        /// Rechecks duplicates over every item, then re-attaches DeviceIDChanged to each item;
        /// removing before adding keeps every item at one subscription even when it was already
        /// hooked. Any exception here is swallowed.
        /// </summary>
        private void ItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            try
            {
                CheckReduplicateDeviceID(Items);
                foreach (PCRManageSystemTGSAInfo modelItem in Items)
                {
                    modelItem.PropertyChanged -= DeviceIDChanged;
                    modelItem.PropertyChanged += DeviceIDChanged;

                }
                // Editing a TalkGroupID triggers rechecks only after this first run; before it,
                // DeviceIDChanged ignores changes.
                deviceIDTrg = true;
            }
            catch
            { }
        }
        /// <summary>
        /// Guard flag: cleared while a recheck runs so that a TalkGroupID change during that
        /// recheck does not start a nested one.
        /// </summary>
        bool deviceIDTrg = false;
        private void DeviceIDChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "TalkGroupID")
            {
                if (!deviceIDTrg)
                {
                    return;
                }
                deviceIDTrg = false;
                CheckReduplicateDeviceID(Items);
                deviceIDTrg = true;
            }
        }

        /// <summary>
        /// Sorting puts equal TalkGroupIDs next to each other, so a single pass over adjacent pairs
        /// finds every duplicate. Example: IDs 5, 3, 5 sort to 3, 5, 5; all flags are cleared, then
        /// the pair at positions 1 and 2 matches and both 5s are flagged, while 3 stays false.
        /// </summary>
        private void CheckReduplicateDeviceID(ICollectionView view)
        {
            if (view == null) return;
            // Reads the view's SourceCollection, so filtered-out rows are also compared.
            var addinfos = view.SourceCollection.OfType<PCRManageSystemTGSAInfo>().ToList();
            if (addinfos == null || addinfos.Count == 0) return;

            addinfos.Sort(((s1, s2) => s1.TalkGroupID - s2.TalkGroupID));

            // Every flag is reset first; otherwise a record whose duplicate was since changed
            // would keep its old mark.
            Parallel.ForEach(addinfos, item => item.DuplicateDeviceID = false);

            for (int i = 1; i < addinfos.Count; i++)
            {
                if (addinfos[i - 1].TalkGroupID == addinfos[i].TalkGroupID)
                {
                    addinfos[i - 1].DuplicateDeviceID = true;
                    addinfos[i].DuplicateDeviceID = true;
                }
            }


        }

        private void LoadTGSASiteSelections()
        {
            try
            {
                // With no SystemID the previous lists are left as they were.
                if (!string.IsNullOrEmpty(SystemID))
                {
                    availableSiteSelectionValues = this.ServiceProxy.PCRLocalService.GetTGSASiteSelections(SystemID);

                    availableSiteSelectionUIValues = new ObservableCollection<PCRTGSASiteSelection>();
                    // Order of the UI list: the ALL entry, then the service's plans in their
                    // returned order, then the edit entry.
                    availableSiteSelectionUIValues.Add(PCRTGSASiteSelection.MakeALLSelection());
                    foreach (var siteSelection in availableSiteSelectionValues)
                    {
                        availableSiteSelectionUIValues.Add(siteSelection);
                    }
                    availableSiteSelectionUIValues.Add(PCRTGSASiteSelection.MakeEditSelection());

                    // The field is assigned directly, skipping the property setter and its
                    // equality check, so the change is raised here every time.
                    this.RaisePropertyChanged(() => this.AvailableSiteSelectionUIValues);
                }

            }
            catch (Exception exception)
            {
                ExceptionHandler.Receive(exception, true);
            }
        }

        private void LoadALLDMR3Sites()
        {
            try
            {
                if (!string.IsNullOrEmpty(SystemID))
                {
                    allSiteValues = this.ServiceProxy.PCRLocalService.GetTGSASitesBySystem(SystemID);
                }

            }
            catch (Exception exception)
            {
                ExceptionHandler.Receive(exception, true);
            }
        }

        public ObservableCollection<PCRQueuePriority> AvailablePCRQueuePrioritys
        {
            get { return PCRQueuePriority.MakePriorityQueue(); }
        }

        public ObservableCollection<PCRTGSASiteSelection> AvailableSiteSelectionUIValues
        {
            get
            {
                return availableSiteSelectionUIValues;
            }
            private set
            {
                if (availableSiteSelectionUIValues != value)
                {
                    availableSiteSelectionUIValues = value;
                    this.RaisePropertyChanged(() => this.AvailableSiteSelectionUIValues);
                }
            }
        }

        /// <summary>
        /// Builds the dialog context from clones of the cached sites and plans, so edits in the
        /// dialog do not change the lists this view model holds. If the sites or plans were never
        /// loaded, the loop throws and the catch reports it.
        /// </summary>
        private void showTGSASiteSelectionEditDlg(PCRManageSystemTGSAInfo selectedTGSA)
        {
            try
            {
                PCRTGSASelSiteContext ibmsbr = new PCRTGSASelSiteContext();
                ibmsbr.AllAvailableSites = new ObservableCollection<PCRTGSASelSite>();
                foreach (var site in allSiteValues)
                {
                    ibmsbr.AllAvailableSites.Add((PCRTGSASelSite)site.Clone());
                }
                ibmsbr.PCRTGSASiteSelectionPlans = new ObservableCollection<PCRTGSASiteSelection>();
                foreach (var plan in availableSiteSelectionValues)
                {
                    ibmsbr.PCRTGSASiteSelectionPlans.Add((PCRTGSASiteSelection)plan.Clone());
                }

                ibmsbr.SystemUuid = SystemID;

                ShowTGSASiteSelectionEditRequest.Raise(
                    new TGSASiteSelectionViewModel(EventAggregator, this.ServiceProxy, ibmsbr) { Title = Resources.Edit_TGSA_SiteSelection });
                // Read as soon as Raise returns; when the dialog has set NeedUpdate, the plan
                // lists are reloaded from the service.
                if (ibmsbr.NeedUpdate)
                {
                    LoadTGSASiteSelections();
                }

            }
            catch (Exception exception)
            {
                ExceptionHandler.Receive(exception, true);
            }
        }

        private void OnShowAddTGSARecordDialogRequested(AddTGSARecordContext addTGSARecordContext)
        {
            ShowAddTGSARecordDialogRequest.Raise(
                new AddTGSARecordViewModel(EventAggregator, this.ServiceProxy, addTGSARecordContext) { Title = Resources.Add_TGSARecord });
        }


        /// <summary>
        /// The source record is captured only when exactly one row is selected and is kept while
        /// the selection grows; it is cleared only when SelectedItems becomes null, not when it
        /// becomes empty.
        /// </summary>
        protected override void OnSelectedItemsCollectionChanged()
        {
            if (SelectedItems != null)
            {
                if (SelectedItems.Count == 1)
                    sourceCloneItem = SelectedItems[0];
            }
            else
            {
                sourceCloneItem = null;
            }

            base.OnSelectedItemsCollectionChanged();

            // Delete, clone and export depend on the selection, so they are re-queried after each
            // selection change.
            DeleteTGSARecordsCommand.RaiseCanExecuteChanged();
            CloneTGSARecordsCommand.RaiseCanExecuteChanged();
            ExportTGSAToFileCommand.RaiseCanExecuteChanged();
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            // Set first: the three loads below, and the CanExecute checks raised by the setter,
            // all read it.
            SystemID = navigationContext.Parameters["DMR3SystemUUID"];
            LoadALLDMR3Sites();
            LoadTGSASiteSelections();
            LoadTGSA();

            RuntimeInfo.ActiveMainView = "DMR3SystemTGSAView";

            // Import depends on SystemID, but the SystemID setter does not re-query it, so it is
            // raised here after navigation.
            ImportFileToTGSACommand.RaiseCanExecuteChanged();
        }
    }
}
