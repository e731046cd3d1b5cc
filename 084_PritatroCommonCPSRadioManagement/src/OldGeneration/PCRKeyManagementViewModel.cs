using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.ViewModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services;
using Pritatro.CommonCPS.ResourceRepository;
using Settings = Pritatro.CommonCPS.RadioManagement.Global.Properties.Settings;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels
{
    /// <summary>
    /// Filters a collection view by search terms: a row stays when the owner's test passes for
    /// the terms, and every row stays while there are none.
    /// </summary>
    public class CommonFilter
    {
        private ICollectionView dataCollectionView;
        private IList<string> searchStrings = new List<string>();

        /// <summary>
        /// A filter whose owner sets FilterHandlerDelegate and reads SearchStrings itself.
        /// </summary>
        public CommonFilter()
        {
        }

        public CommonFilter(Func<object, IList<string>, bool> isFilter)
        {
            FilterHandlerDelegate = item => searchStrings.Count == 0 || isFilter(item, searchStrings);
        }

        /// <summary>
        /// The test of a row that the view is filtered by.
        /// </summary>
        public Predicate<object> FilterHandlerDelegate { get; set; }

        public IList<string> SearchStrings
        {
            get { return searchStrings; }
        }

        public ICollectionView DataCollectionView
        {
            get { return dataCollectionView; }
            set
            {
                dataCollectionView = value;
                if (dataCollectionView != null)
                {
                    dataCollectionView.Filter = FilterHandlerDelegate;
                }
            }
        }

        /// <summary>
        /// The terms of the search text, split at spaces; the view is filtered again.
        /// </summary>
        public string SearchText
        {
            set
            {
                searchStrings = (value ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                if (dataCollectionView != null)
                {
                    dataCollectionView.Refresh();
                }
            }
        }

        public void Filter(string searchText)
        {
            SearchText = searchText;
        }

        public void ClearFilter()
        {
            SearchText = null;
        }
    }

    public interface IPCRKeyManagementContext
    {
        CommandProxy CommandProxy { get; }

        IKeyService Service { get; }

        void LoadData();

        void Refresh();
    }

    public interface IPCRKeyManagementContext<T> : IPCRKeyManagementContext where T : KeyRecord
    {
        ObservableCollection<T> ItemsSource { get; }

        ObservableCollection<T> SelectedItems { get; }
    }

    public interface IPCRKeyManagementViewModel
    {
        IPCRKeyManagementContext Context { get; }

        /// <summary>
        /// Keeps the record as it was before the user edits a cell of it.
        /// </summary>
        void EnterEditMode(object[] argArray);

        /// <summary>
        /// Sends the edited field to the server; a refused change puts the record back.
        /// </summary>
        void ExitEditMode(KeyRecord record, string editedFieldName);
    }

    /// <summary>
    /// The keys of one kind as the older key screens list them, with the selection and a filter.
    /// </summary>
    public abstract class PCRKeyManagementContext<T> : NotificationObject, IPCRKeyManagementContext<T> where T : KeyRecord
    {
        protected PCRKeyManagementContext(IKeyService service, CommandProxy commandProxy)
        {
            Service = service;
            CommandProxy = commandProxy;
            ItemsSource = new ObservableCollection<T>();
            SelectedItems = new ObservableCollection<T>();
            ComFilter = new CommonFilter((item, searchStrings) => IsFilter((T)item, searchStrings));
        }

        public IKeyService Service { get; private set; }

        public CommandProxy CommandProxy { get; private set; }

        public ObservableCollection<T> ItemsSource { get; private set; }

        public ObservableCollection<T> SelectedItems { get; private set; }

        public CommonFilter ComFilter { get; private set; }

        public int KeyCount
        {
            get { return ItemsSource.Count; }
        }

        public abstract string ResultCountInfo { get; }

        public virtual void Refresh()
        {
            RaisePropertyChanged(() => KeyCount);
        }

        public abstract void LoadData();

        protected abstract bool IsFilter(T data, IList<string> searchStrings);
    }

    /// <summary>
    /// The older key screens' view model: it loads its kind of keys when its screen becomes the
    /// active main module or the settings change, deletes the selected keys and sends cell edits.
    /// </summary>
    public abstract class PCRKeyManagementViewModel<T> : NotificationObject, IPCRKeyManagementViewModel where T : KeyRecord
    {
        protected readonly InteractionRequest<Notification> confirmationInteractionRequest = new InteractionRequest<Notification>();

        /// <summary>
        /// The record being edited, as it was before the edit.
        /// </summary>
        protected KeyRecord oldValue;

        protected PCRKeyManagementViewModel(IPCRKeyManagementContext context, IEventAggregator eventAggregator, IRegionManager regionManager, IKeyService service)
        {
            Context = context;
            EventAggregator = eventAggregator;
            RegionManager = regionManager;
            Service = service;
            eventAggregator.GetEvent<ActiveMainModuleChangedEvent>().Subscribe(ActiveMainModuleChanged);
            eventAggregator.GetEvent<DisplaySettingsChangedEvent>().Subscribe(e => SettingsChanged(Settings.Default));
        }

        public IPCRKeyManagementContext Context { get; private set; }

        protected IEventAggregator EventAggregator { get; private set; }

        protected IRegionManager RegionManager { get; private set; }

        protected IKeyService Service { get; private set; }

        private ObservableCollection<T> SelectedItems
        {
            get { return ((IPCRKeyManagementContext<T>)Context).SelectedItems; }
        }

        protected bool CanAddKey(object parameter)
        {
            return Service != null;
        }

        protected bool CanDeleteKey(object parameter)
        {
            return SelectedItems.Count > 0;
        }

        protected abstract void AddKey(object parameter);

        /// <summary>
        /// Deletes the selected keys on the server, then lists the keys again.
        /// </summary>
        protected void DeleteKey(object parameter)
        {
            try
            {
                foreach (T key in SelectedItems.ToList())
                {
                    Service.DeleteKeyRecord(key);
                }
            }
            catch (CommonException exception)
            {
                confirmationInteractionRequest.Raise(new Notification
                {
                    Content = ResourceHelper.GetCommonErrorMessageByID(exception.ErrorCode.ToString()) + " " + exception.Message,
                    Title = Resources.Validator_MessageBox_Caption
                });
            }
            Context.LoadData();
            SelectedItems.Clear();
            Context.Refresh();
        }

        public void EnterEditMode(object[] argArray)
        {
            DoEnterEditMode(argArray);
        }

        public void ExitEditMode(KeyRecord record, string editedFieldName)
        {
            string error;
            try
            {
                Service.UpdateKeyRecord(record, editedFieldName, out error);
            }
            catch (CommonException exception)
            {
                error = exception.Message;
            }
            if (!string.IsNullOrEmpty(error))
            {
                if (oldValue != null)
                {
                    record.Copy(oldValue);
                }
                confirmationInteractionRequest.Raise(new Notification { Content = error, Title = Resources.Validator_MessageBox_Caption });
            }
        }

        protected abstract void DoEnterEditMode(object[] ArgArray);

        protected abstract void ActiveMainModuleChanged(string activeMainModule);

        protected abstract void SettingsChanged(Settings settings);
    }
}
