using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// A grid whose rows belong to the item chosen in a tree beside it (the radios of a group, the
    /// queries of a query group): choosing another item reads its rows, from a view cache.
    /// </summary>
    public abstract class NavigatedTableViewModelBase<TNavigationItem, T> : CachedTableViewModelBase<T>
        where TNavigationItem : class
    {
        private IEnumerable<TNavigationItem> navigationItems;
        protected TNavigationItem selectedNavigationItem;

        protected NavigatedTableViewModelBase(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            RefreshCommand = new DelegateCommand(Refresh);
        }

        public DelegateCommand RefreshCommand { get; private set; }

        public IEnumerable<TNavigationItem> NavigationItems
        {
            get { return navigationItems; }
            set
            {
                navigationItems = value;
                RaisePropertyChanged(() => NavigationItems);
            }
        }

        public TNavigationItem SelectedNavigationItem
        {
            get { return selectedNavigationItem; }
            set
            {
                if (selectedNavigationItem != value)
                {
                    selectedNavigationItem = value;
                    RaisePropertyChanged(() => SelectedNavigationItem);
                    Refresh();
                }
            }
        }

        /// <summary>
        /// The rows of <paramref name="navigationItem"/>.
        /// </summary>
        protected abstract ICollectionView GetItems(TNavigationItem navigationItem);

        protected sealed override ICollectionView GetItems()
        {
            return SelectedNavigationItem == null ? null : GetItems(SelectedNavigationItem);
        }
    }
}
