using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// Base of the view models behind a grid: the rows (Items), the rows the user selected, and
    /// the edit of one cell, which the grid hands to SaveItemCommand as { data item, field name,
    /// new value }. A detail view is made with its view name: when it is left, the navigation
    /// carries that name as "SourceView", so the list it returns to knows it comes back from a
    /// detail.
    /// </summary>
    public abstract class TableViewModelBase<T> : ViewModelBase
    {
        private ICollectionView items;
        private readonly string viewName;

        protected TableViewModelBase(IEventAggregator eventAggregator)
            : this(eventAggregator, null)
        {
        }

        protected TableViewModelBase(IEventAggregator eventAggregator, string viewName)
            : base(eventAggregator)
        {
            this.viewName = viewName;
            SelectedItems = new ObservableCollection<T>();
            SelectedItems.CollectionChanged += (sender, e) => OnSelectedItemsCollectionChanged();
            SaveItemCommand = new DelegateCommand<object[]>(OnSaveItem);
        }

        public ICollectionView Items
        {
            get { return items; }
            set
            {
                if (items != value)
                {
                    items = value;
                    RaisePropertyChanged(() => Items);
                }
                // The rows shown are the active list: the search filters them, the print takes
                // them and the server's changes reach their cache (ViewCacheNotifier).
                if (value != null)
                {
                    RuntimeInfo.ActiveDataContext = value;
                }
            }
        }

        public ObservableCollection<T> SelectedItems { get; private set; }

        public ICommand ShowDetailsCommand { get; protected set; }

        public DelegateCommand<object[]> SaveItemCommand { get; private set; }

        protected abstract void Refresh();

        protected abstract void SaveItem(object[] parameters);

        protected virtual void OnSelectedItemsCollectionChanged()
        {
        }

        /// <summary>
        /// Whether the navigation leaves this list for one of its detail views.
        /// </summary>
        protected virtual bool IsGoingToDetail(NavigationContext navigationContext)
        {
            return false;
        }

        /// <summary>
        /// Whether the navigation comes back to this list from one of its detail views.
        /// </summary>
        protected virtual bool IsComingBackFromDetail(NavigationContext navigationContext)
        {
            return false;
        }

        /// <summary>
        /// A list come back to, with the rows it kept while a detail view was shown, is the active
        /// list again.
        /// </summary>
        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            if (Items != null)
            {
                RuntimeInfo.ActiveDataContext = Items;
            }
        }

        /// <summary>
        /// Unless it leaves for a detail view, the list lets its rows go: coming back reloads them.
        /// </summary>
        public override void OnNavigatedFrom(NavigationContext navigationContext)
        {
            base.OnNavigatedFrom(navigationContext);
            if (viewName != null)
            {
                navigationContext.Parameters.Add("SourceView", viewName);
            }
            if (!IsGoingToDetail(navigationContext))
            {
                SelectedItems.Clear();
                Items = null;
            }
        }

        /// <summary>
        /// A null parameter set is an edit that changed nothing. A failed save is reported by
        /// SaveItem; the rows are then read again, so the grid shows what is stored.
        /// </summary>
        private void OnSaveItem(object[] parameters)
        {
            if (parameters == null)
            {
                return;
            }
            try
            {
                SaveItem(parameters);
            }
            catch (Exception)
            {
                Refresh();
            }
        }
    }
}
