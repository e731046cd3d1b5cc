using System;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// Base of a main module's view model. The module's views are shown in its region,
    /// "&lt;module&gt;MainRegion", when a view of it is asked for (NavigationHelper.Go) while the
    /// module is active. The filter option (of type <typeparamref name="T"/>) picks the list view:
    /// changing it loads that view, and showing a view sets the option that goes with it.
    /// </summary>
    public abstract class ContainerViewModelBase<T> : ViewModelBase
    {
        private T filterOption;

        protected ContainerViewModelBase(IEventAggregator eventAggregator, IRegionManager regionManager, string mainModuleName)
            : base(eventAggregator, regionManager)
        {
            MainModuleName = mainModuleName;
            eventAggregator.GetEvent<NavigateToViewRequestedEvent>().Subscribe(OnNavigateToViewRequested);
        }

        public string MainModuleName { get; private set; }

        public T FilterOption
        {
            get { return filterOption; }
            set
            {
                if (!Equals(filterOption, value))
                {
                    filterOption = value;
                    RaisePropertyChanged(() => FilterOption);
                    LoadData();
                }
            }
        }

        /// <summary>
        /// Shows the list view of the current filter option.
        /// </summary>
        protected virtual void LoadData()
        {
            NavigationHelper.Go(GetMainViewName());
        }

        protected abstract string GetMainViewName();

        /// <summary>
        /// The filter option that shows <paramref name="mainViewId"/>; false when there is none.
        /// </summary>
        protected abstract bool TranslateViewIdToFilterOption(string mainViewId, out T filterOption);

        /// <summary>
        /// Shows the asked-for view in the module's region when this module is the active one, and
        /// tells the shell the view has changed. The filter option follows the view, without
        /// loading it again.
        /// </summary>
        protected virtual void OnNavigateToViewRequested(string viewString)
        {
            if (RuntimeInfo.ActiveMainModule != MainModuleName || string.IsNullOrEmpty(viewString) || RegionManager == null)
            {
                return;
            }
            string mainViewId = viewString.Split('?')[0];
            if (mainViewId.Length == 0)
            {
                return;
            }
            RegionManager.RequestNavigate(MainModuleName + "MainRegion", new Uri(viewString, UriKind.Relative), result =>
            {
                if (result.Error != null)
                {
                    ExceptionHandler.Receive(result.Error);
                    return;
                }
                T option;
                if (TranslateViewIdToFilterOption(mainViewId, out option) && !Equals(filterOption, option))
                {
                    filterOption = option;
                    RaisePropertyChanged(() => FilterOption);
                }
                EventAggregator.GetEvent<NavigateToViewChangedEvent>().Publish(viewString);
            });
        }
    }
}
