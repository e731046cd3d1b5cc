using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DataVirtualization;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Dialogs;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.ItemsProvider;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services;
using Pritatro.CommonCPS.ResourceRepository;
using EIDDetail = Pritatro.CommonCPS.RadioManagement.UIModels.EIDDetail;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.ItemsProvider
{
    /// <summary>
    /// The licences of the older licence list (092), a page at a time.
    /// </summary>
    public abstract class RadioLicenseProviderBase<T> : ProviderBase<T> where T : RadioLicenseBase
    {
        protected RadioLicenseProviderBase(IRadioLicenseService radioLicenseService)
        {
            RadioLicenseService = radioLicenseService;
        }

        protected IRadioLicenseService RadioLicenseService { get; private set; }

        public override List<object> ExtraParameters { get; set; }

        protected override int DoFetchCount()
        {
            return RadioLicenseService.GetRadioLicenseCount();
        }

        public override IList<T> FetchRange(int pageIndex, int pageSize)
        {
            return RadioLicenseService.ListRadioLicenses(pageIndex * pageSize, pageSize).Cast<T>().ToList();
        }

        public override int GetIndex(T item)
        {
            return -1;
        }
    }

    /// <summary>
    /// The radios the chosen licences (the extra parameters) can go to (091), a page at a time.
    /// </summary>
    public abstract class ManageRadioLicenseProvider<TDetail, TLicense> : ProviderBase<TLicense>
        where TDetail : EIDDetail
        where TLicense : RadioLicenseBase
    {
        protected ManageRadioLicenseProvider(IManageRadioLicenseService<TDetail, TLicense> service)
        {
            Service = service;
            ExtraParameters = new List<object>();
        }

        protected IManageRadioLicenseService<TDetail, TLicense> Service { get; private set; }

        public override List<object> ExtraParameters { get; set; }

        private List<TDetail> SelectedEIDDetails
        {
            get { return ExtraParameters.Cast<TDetail>().ToList(); }
        }

        protected override int DoFetchCount()
        {
            return Service.GetAvailableDevicesCount(SelectedEIDDetails);
        }

        public override IList<TLicense> FetchRange(int pageIndex, int pageSize)
        {
            return Service.GetAvailableDevices(SelectedEIDDetails, pageIndex * pageSize, pageSize);
        }

        public override int GetIndex(TLicense item)
        {
            return -1;
        }
    }
}

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels
{
    public interface IRadioLicenseContext<T> : IContext where T : RadioLicenseBase
    {
        PagedCollection<T> ItemsSource { get; }

        ObservableCollection<T> SelectedItems { get; }

        string ResultCountInfo { get; }

        void LoadData();
    }

    /// <summary>
    /// The licence list of the older licence screen (092) and its selection.
    /// </summary>
    public abstract class RadioLicenseContextBase<T> : ContextBase, IRadioLicenseContext<T> where T : RadioLicenseBase
    {
        protected RadioLicenseContextBase(IRadioLicenseService service, CommandProxy commandProxy, IItemsProvider<T> itemsProvider)
            : base(service, commandProxy)
        {
            ItemsSource = new PagedCollection<T>(itemsProvider, 100);
            SelectedItems = new ObservableCollection<T>();
        }

        public PagedCollection<T> ItemsSource { get; private set; }

        public ObservableCollection<T> SelectedItems { get; private set; }

        public string ResultCountInfo
        {
            get { return ItemsSource.Count + " " + Resources.General_RadioLicenses; }
        }

        public void LoadData()
        {
            ItemsSource.Refresh(DataRefreshReason.NormalRefresh);
            RaisePropertyChanged(() => ResultCountInfo);
        }
    }

    public interface IRadioLicenseViewModel
    {
        IContext Context { get; }

        void EnterEditMode(object[] argArray);

        void ExitEditMode(RadioLicenseBase record, string editedFieldName);
    }

    /// <summary>
    /// The older licence list's view model (092): it lists the licences when its module becomes
    /// the active main module, asks its view to print them, restores the selected ones to their
    /// radios in the background and sends cell edits.
    /// </summary>
    public abstract class RadioLicenseViewModelBase<T> : ViewModelBase, IRadioLicenseViewModel where T : RadioLicenseBase
    {
        /// <summary>
        /// The record being edited, as it was before the edit.
        /// </summary>
        protected RadioLicenseBase oldValue;

        protected RadioLicenseViewModelBase(IRadioLicenseContext<T> context, IEventAggregator eventAggregator, IRegionManager regionManager, IRadioLicenseService service)
            : base(context, eventAggregator, regionManager, service)
        {
            eventAggregator.GetEvent<ActiveMainModuleChangedEvent>().Subscribe(ActiveMainModuleChanged);
            eventAggregator.GetEvent<PrintViewRequestedEvent>().Subscribe(c => Print(PrintEvtHandler));
            eventAggregator.GetEvent<PrintViewPreviewRequestedEvent>().Subscribe(c => Print(PrintViewEvtHandler));
            context.ItemsSource.PageLoaded += (sender, e) => eventAggregator.GetEvent<PostPagedRadioLicenseInfoLoadedEvent>().Publish(e.PageLoadedReason);
        }

        public event EventHandler<PrintArgs<RadioLicenseBase>> PrintViewEvtHandler;

        public event EventHandler<PrintArgs<RadioLicenseBase>> PrintEvtHandler;

        public event EventHandler<ExportArgs<RadioLicenseBase>> ExportFileEvtHandler;

        private IRadioLicenseContext<T> LicenseContext
        {
            get { return (IRadioLicenseContext<T>)Context; }
        }

        private IRadioLicenseService LicenseService
        {
            get { return (IRadioLicenseService)Service; }
        }

        private void ActiveMainModuleChanged(string activeMainModule)
        {
            if (activeMainModule != MainModuleNames.RadioLicense)
            {
                return;
            }
            try
            {
                LicenseContext.LoadData();
            }
            catch (CommonException ex)
            {
                LicenseService.DialogService.ShowNotification(ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString()), Resources.Validator_MessageBox_Caption);
            }
            LicenseContext.SelectedItems.Clear();
        }

        /// <summary>
        /// The selected licences, all those listed when none is.
        /// </summary>
        private void Print(EventHandler<PrintArgs<RadioLicenseBase>> handler)
        {
            if (Global.RuntimeInfo.ActiveMainModule == MainModuleNames.RadioLicense && handler != null)
            {
                IEnumerable<T> records = LicenseContext.SelectedItems.Count > 0 ? LicenseContext.SelectedItems : LicenseContext.ItemsSource;
                handler(this, new PrintArgs<RadioLicenseBase>(records.Cast<RadioLicenseBase>().ToList()));
            }
        }

        public void EnterEditMode(object[] argArray)
        {
            DoEnterEditMode(argArray);
        }

        /// <summary>
        /// Sends the edited field to the server; a refused change puts the record back.
        /// </summary>
        public void ExitEditMode(RadioLicenseBase record, string editedFieldName)
        {
            string error;
            try
            {
                LicenseService.UpdateLicenseRecord(record, editedFieldName, out error);
            }
            catch (CommonException exception)
            {
                error = exception.Message;
            }
            if (!string.IsNullOrEmpty(error))
            {
                if (oldValue != null)
                {
                    record.CopyFrom(oldValue);
                }
                LicenseService.DialogService.ShowNotification(error, Resources.Validator_MessageBox_Caption);
            }
        }

        /// <summary>
        /// Restores the selected licences on a background worker; its questions go to the dialog
        /// service, and the list is read again when it ends.
        /// </summary>
        public void RestoreDevices()
        {
            BackgroundWorkerNotification notification = new BackgroundWorkerNotification(LicenseContext.SelectedItems.Cast<RadioLicenseBase>().ToList());
            notification.ContinueDialogRequest += (sender, e) => e.IsContinue = LicenseService.DialogService.ShowConfirmation(e.Message, Resources.Validator_MessageBox_Caption);
            notification.NotificationMessageDialogRequest += (sender, e) => LicenseService.DialogService.ShowNotification(e.Message, e.Title);
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            worker.DoWork += LicenseService.RestoreDevice;
            worker.RunWorkerCompleted += (sender, e) =>
            {
                if (e.Error != null)
                {
                    LicenseService.DialogService.ShowNotification(e.Error.Message, Resources.Validator_MessageBox_Caption);
                }
                LicenseContext.LoadData();
            };
            worker.RunWorkerAsync(notification);
        }

        protected abstract void DoEnterEditMode(object[] ArgArray);
    }

    public interface IManageRadioLicenseContext<TDetail, TLicense> : IContext
        where TDetail : EIDDetail
        where TLicense : RadioLicenseBase
    {
        string EID { get; set; }

        ObservableCollection<TDetail> EIDDetailList { get; }

        PagedCollection<TLicense> AvailableDeviceList { get; }

        ObservableCollection<TLicense> SelectedDeviceList { get; }

        ObservableCollection<TLicense> HighlightedAvailableDeviceList { get; }

        ObservableCollection<TLicense> HighlightedSelectedDeviceList { get; }
    }

    /// <summary>
    /// The older licence assignment screen (091): the licences of the entitlement ID, the radios
    /// they can go to and the radios chosen, with the rows highlighted in each grid.
    /// </summary>
    public abstract class ManageRadioLicenseContextBase<TDetail, TLicense> : ContextBase, IManageRadioLicenseContext<TDetail, TLicense>
        where TDetail : EIDDetail
        where TLicense : RadioLicenseBase
    {
        private string eid;

        protected ManageRadioLicenseContextBase(IManageRadioLicenseService<TDetail, TLicense> service, CommandProxy commandProxy, IItemsProvider<TLicense> itemsProvider)
            : base(service, commandProxy)
        {
            EIDDetailList = new ObservableCollection<TDetail>();
            AvailableDeviceList = new PagedCollection<TLicense>(itemsProvider, 100);
            SelectedDeviceList = new ObservableCollection<TLicense>();
            HighlightedAvailableDeviceList = new ObservableCollection<TLicense>();
            HighlightedSelectedDeviceList = new ObservableCollection<TLicense>();
        }

        public string EID
        {
            get { return eid; }
            set { eid = value; RaisePropertyChanged(() => EID); }
        }

        public ObservableCollection<TDetail> EIDDetailList { get; private set; }

        public PagedCollection<TLicense> AvailableDeviceList { get; private set; }

        public ObservableCollection<TLicense> SelectedDeviceList { get; private set; }

        public ObservableCollection<TLicense> HighlightedAvailableDeviceList { get; private set; }

        public ObservableCollection<TLicense> HighlightedSelectedDeviceList { get; private set; }
    }

    public interface IManageRadioLicenseViewModel
    {
        IContext Context { get; }

        void Query();
    }

    /// <summary>
    /// The older licence assignment's view model (091): it reads the licences of the entitlement
    /// ID, keeps the chosen ones consistent (the product's rules), lists the radios they can go to,
    /// and submits them to each radio chosen.
    /// </summary>
    public abstract class ManageRadioLicenseViewModelBase<TDetail, TLicense> : ViewModelBase, IManageRadioLicenseViewModel
        where TDetail : EIDDetail
        where TLicense : RadioLicenseBase
    {
        private bool filtering;

        protected ManageRadioLicenseViewModelBase(IManageRadioLicenseContext<TDetail, TLicense> context, IEventAggregator eventAggregator, IRegionManager regionManager, IManageRadioLicenseService<TDetail, TLicense> service)
            : base(context, eventAggregator, regionManager, service)
        {
            eventAggregator.GetEvent<ActiveMainModuleChangedEvent>().Subscribe(ActiveMainModuleChanged);
            QueryCommand = new DelegateCommand(Query);
            ClearAllCommand = new DelegateCommand(ClearAll);
            AddCommand = new DelegateCommand(AddDevices);
            RemoveCommand = new DelegateCommand(RemoveDevices);
            AddAllCommand = new DelegateCommand(AddAllDevices);
            RemoveAllCommand = new DelegateCommand(RemoveAllDevices);
            SubmitCommand = new DelegateCommand(Submit);
            context.AvailableDeviceList.PageLoaded += (sender, e) => eventAggregator.GetEvent<PostPagedRadioLicenseAvailableDevicesLoadedEvent>().Publish(e.PageLoadedReason);
        }

        /// <summary>
        /// The view's buttons.
        /// </summary>
        public DelegateCommand QueryCommand { get; private set; }

        public DelegateCommand ClearAllCommand { get; private set; }

        public DelegateCommand AddCommand { get; private set; }

        public DelegateCommand RemoveCommand { get; private set; }

        public DelegateCommand AddAllCommand { get; private set; }

        public DelegateCommand RemoveAllCommand { get; private set; }

        public DelegateCommand SubmitCommand { get; private set; }

        private IManageRadioLicenseContext<TDetail, TLicense> LicenseContext
        {
            get { return (IManageRadioLicenseContext<TDetail, TLicense>)Context; }
        }

        private IManageRadioLicenseService<TDetail, TLicense> LicenseService
        {
            get { return (IManageRadioLicenseService<TDetail, TLicense>)Service; }
        }

        private List<TDetail> SelectedEIDDetails
        {
            get { return LicenseContext.EIDDetailList.Where(d => d.IsSelected).ToList(); }
        }

        private void ActiveMainModuleChanged(string activeMainModule)
        {
            if (activeMainModule == MainModuleNames.ManageRadioLicense)
            {
                ClearAll();
            }
        }

        /// <summary>
        /// Starts again: no entitlement ID, licence, or radio.
        /// </summary>
        public void ClearAll()
        {
            LicenseContext.EID = null;
            LicenseContext.EIDDetailList.Clear();
            LicenseContext.SelectedDeviceList.Clear();
            LicenseContext.HighlightedAvailableDeviceList.Clear();
            LicenseContext.HighlightedSelectedDeviceList.Clear();
            LicenseContext.AvailableDeviceList.Clear();
        }

        /// <summary>
        /// Lists the licences of the entitlement ID given; one the licence server doesn't know is
        /// told to the view.
        /// </summary>
        public void Query()
        {
            string eid = (LicenseContext.EID ?? string.Empty).Trim();
            try
            {
                List<TDetail> details = LicenseService.GetEIDDetailList(eid);
                LicenseContext.EIDDetailList.Clear();
                foreach (TDetail detail in details)
                {
                    detail.PropertyChanged += DetailPropertyChanged;
                    LicenseContext.EIDDetailList.Add(detail);
                }
                RefreshAvailableDevices();
            }
            catch (CommonException ex)
            {
                EventAggregator.GetEvent<ValidateEIDFailedEvent>().Publish(eid);
                LicenseService.DialogService.ShowNotification(ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString()), Resources.Validator_MessageBox_Caption);
            }
        }

        /// <summary>
        /// A licence chosen: the others leave the choice when only one may be chosen, those of its
        /// entitlement ID join it when the whole ID goes together, and the product unchooses those
        /// that exclude it; then the radios are listed for the choice.
        /// </summary>
        private void DetailPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            TDetail detail = (TDetail)sender;
            if (filtering || e.PropertyName != "IsSelected")
            {
                return;
            }
            filtering = true;
            try
            {
                if (detail.IsSelected)
                {
                    foreach (TDetail other in LicenseContext.EIDDetailList.Where(d => !ReferenceEquals(d, detail)))
                    {
                        if (!CheckIfAllowMultipleSelection())
                        {
                            other.IsSelected = false;
                        }
                        else if (CheckIfSelectEntireEID() && other.EntitlementID == detail.EntitlementID)
                        {
                            other.IsSelected = true;
                        }
                    }
                    FilterExclusiveFeature(SelectedEIDDetails, detail);
                }
            }
            finally
            {
                filtering = false;
            }
            RefreshAvailableDevices();
        }

        private void RefreshAvailableDevices()
        {
            LicenseContext.AvailableDeviceList.ItemsProvider.ExtraParameters = SelectedEIDDetails.Cast<object>().ToList();
            LicenseContext.HighlightedAvailableDeviceList.Clear();
            if (SelectedEIDDetails.Count == 0)
            {
                LicenseContext.AvailableDeviceList.Clear();
                return;
            }
            LicenseContext.AvailableDeviceList.Refresh(DataRefreshReason.PredicateType);
        }

        public void AddDevices()
        {
            foreach (TLicense device in LicenseContext.HighlightedAvailableDeviceList.Where(d => !LicenseContext.SelectedDeviceList.Any(s => s.SerialNumber == d.SerialNumber)).ToList())
            {
                LicenseContext.SelectedDeviceList.Add(device);
            }
        }

        public void RemoveDevices()
        {
            foreach (TLicense device in LicenseContext.HighlightedSelectedDeviceList.ToList())
            {
                LicenseContext.SelectedDeviceList.Remove(device);
            }
            LicenseContext.HighlightedSelectedDeviceList.Clear();
        }

        public void AddAllDevices()
        {
            foreach (TLicense device in LicenseContext.AvailableDeviceList.Where(d => d != null && !LicenseContext.SelectedDeviceList.Any(s => s.SerialNumber == d.SerialNumber)).ToList())
            {
                LicenseContext.SelectedDeviceList.Add(device);
            }
        }

        public void RemoveAllDevices()
        {
            LicenseContext.SelectedDeviceList.Clear();
            LicenseContext.HighlightedSelectedDeviceList.Clear();
        }

        /// <summary>
        /// Submits the chosen licences to each chosen radio; a radio refused is told, the others go
        /// on, and those submitted leave the chosen radios.
        /// </summary>
        public void Submit()
        {
            List<TDetail> selected = SelectedEIDDetails;
            foreach (TLicense device in LicenseContext.SelectedDeviceList.ToList())
            {
                try
                {
                    LicenseService.SubmitLicenseAssignment(selected, device);
                    LicenseContext.SelectedDeviceList.Remove(device);
                }
                catch (CommonException ex)
                {
                    LicenseService.DialogService.ShowNotification(device.SerialNumber + ": " + ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString()) + " " + ex.Message, Resources.Validator_MessageBox_Caption);
                }
            }
            RefreshAvailableDevices();
        }

        protected abstract bool CheckIfAllowMultipleSelection();

        protected abstract bool CheckIfSelectEntireEID();

        protected abstract void FilterExclusiveFeature(IList<TDetail> selectedEIDDetails, TDetail newSelectFeature);
    }
}
