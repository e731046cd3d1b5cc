using System.ComponentModel;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.ViewCache;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// Base of the grids whose rows come from a paged view cache (GetItems): a refresh reads the
    /// rows again, and the cache they came from is closed when it is replaced or the view is
    /// left, so it no longer loads pages or follows the server's changes.
    /// </summary>
    public abstract class CachedTableViewModelBase<T> : TableViewModelBase<T>
    {
        protected CachedTableViewModelBase(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
        }

        protected CachedTableViewModelBase(IEventAggregator eventAggregator, string viewName)
            : base(eventAggregator, viewName)
        {
        }

        protected abstract ICollectionView GetItems();

        protected override void Refresh()
        {
            ICollectionView newItems = GetItems();
            CloseCache();
            Items = newItems;
        }

        /// <summary>
        /// The cached grids save no cell of their own; those that do override it.
        /// </summary>
        protected override void SaveItem(object[] parameters)
        {
        }

        public override void OnNavigatedFrom(NavigationContext navigationContext)
        {
            if (!IsGoingToDetail(navigationContext))
            {
                CloseCache();
            }
            base.OnNavigatedFrom(navigationContext);
        }

        private void CloseCache()
        {
            IViewCache cache = Items == null ? null : Items.SourceCollection as IViewCache;
            if (cache != null)
            {
                cache.Close();
            }
        }
    }
}
