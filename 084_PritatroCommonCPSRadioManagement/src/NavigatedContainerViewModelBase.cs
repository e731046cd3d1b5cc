using System.Collections.Generic;
using System.Globalization;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// A main module whose lists belong to the item chosen in its navigation pane (a group, a
    /// system): the list view gets the item's ID as its navigation parameter, and choosing another
    /// item loads the list again. A detail view locks the choice
    /// (LockSelectedNavigationItemRequestedEvent) until a list is shown again.
    /// </summary>
    public abstract class NavigatedContainerViewModelBase<T, U> : ContainerViewModelBase<U> where T : UIModelBase
    {
        /// <summary>
        /// The last one made of each kind of module: Refresh reloads it.
        /// </summary>
        private static NavigatedContainerViewModelBase<T, U> instance;

        private IEnumerable<T> navigationItems;
        private T selectedNavigationItem;
        private bool isSelectedNavigationItemLocked;

        protected NavigatedContainerViewModelBase(IEventAggregator eventAggregator, IRegionManager regionManager, string mainModuleName)
            : base(eventAggregator, regionManager, mainModuleName)
        {
            instance = this;
            eventAggregator.GetEvent<LockSelectedNavigationItemRequestedEvent>().Subscribe(OnLockSelectedNavigationItemRequested);
        }

        public IEnumerable<T> NavigationItems
        {
            get { return navigationItems; }
            set
            {
                navigationItems = value;
                RaisePropertyChanged(() => NavigationItems);
            }
        }

        public T SelectedNavigationItem
        {
            get { return selectedNavigationItem; }
            set
            {
                if (selectedNavigationItem != value)
                {
                    selectedNavigationItem = value;
                    RaisePropertyChanged(() => SelectedNavigationItem);
                    if (value != null)
                    {
                        LoadData();
                    }
                }
            }
        }

        public bool IsSelectedNavigationItemLocked
        {
            get { return isSelectedNavigationItemLocked; }
            set
            {
                if (isSelectedNavigationItemLocked != value)
                {
                    isSelectedNavigationItemLocked = value;
                    RaisePropertyChanged(() => IsSelectedNavigationItemLocked);
                }
            }
        }

        /// <summary>
        /// Shows the current list of the module made last of this kind again.
        /// </summary>
        public static void Refresh()
        {
            if (instance != null)
            {
                instance.LoadData();
            }
        }

        /// <summary>
        /// The name under which the list view is given the chosen item's ID.
        /// </summary>
        protected abstract string GetNavigationParameterName();

        /// <summary>
        /// Shows the list of the current filter option for the chosen item, and frees the choice.
        /// </summary>
        protected override void LoadData()
        {
            List<string> parameters = new List<string>();
            if (SelectedNavigationItem != null)
            {
                parameters.Add(string.Format(CultureInfo.InvariantCulture, "{0}={1}", GetNavigationParameterName(),
                    UrlEncode(SelectedNavigationItem.ID.ToString())));
            }
            NavigationHelper.Go(GetMainViewName(), parameters);
            IsSelectedNavigationItemLocked = false;
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            LoadData();
        }

        private void OnLockSelectedNavigationItemRequested(object payload)
        {
            if (RuntimeInfo.ActiveMainModule == MainModuleName)
            {
                IsSelectedNavigationItemLocked = true;
            }
        }
    }
}
