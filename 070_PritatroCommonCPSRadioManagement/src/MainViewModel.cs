/*
 * Hosts the data profile module's navigation pane and its filter. It loads the group tree and
 * reselects the user's last group. It also translates between the filter choice (all, data
 * profiles, radios) and the view shown in the main region. Navigation requests and refresh events
 * keep FilterOption and FilterOptionVisible in step with the current view. Only requests that
 * arrive while this module is the active main module are acted on. The module name given to the
 * base constructor identifies this module. The refresh handler compares the active module against
 * that same name.
 */
namespace Pritatro.CommonCPS.RadioManagement.ASTRODataProfile
{
    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Events;
    using Microsoft.Practices.Prism.Regions;
    using Pritatro.CommonCPS.RadioManagement.Events;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.RadioManagement.SharedServices;
    using System;
    using System.ComponentModel.Composition;

    [Export]
    public class MainViewModel : NavigatedContainerViewModelBase<UIModels.Group, FilterOption> 
    {
        /// <summary>
        /// Starts visible because the list views show the filter. Only the two details views turn
        /// it off, in OnNavigateToViewRequested.
        /// </summary>
        private bool _filterOptionVisible = true;

        #region contruction

        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator, IRegionManager regionManager)
            : base(eventAggregator, regionManager, ModuleNames.ASTRODataProfile)
        {
            // The Refresh command runs the same reload as a refresh event, except it calls
            // base.LoadData instead of resetting the filter.
            RefreshCommand = new DelegateCommand(Refresh);
            // Refresh requests are published application-wide, so OnRefreshRequested filters them
            // by the active module itself.
            eventAggregator.GetEvent<RefreshRequestedEvent>().Subscribe(OnRefreshRequested);
        }

        #endregion

        public DelegateCommand RefreshCommand { get; private set; }
        public bool FilterOptionVisible
        {
            get => _filterOptionVisible;
            set
            {
                // Notifies only on a real change, so setting the same value repeatedly from
                // navigation raises no PropertyChanged.
                if (_filterOptionVisible != value)
                {
                    _filterOptionVisible = value;
                    RaisePropertyChanged(() => FilterOptionVisible);
                }
            }
        }

        private void Refresh()
        {
            // The group tree and selection are rebuilt before the base data load runs.
            LoadGroups();
            base.LoadData();
        }

        protected override string GetMainViewName()
        {
            // The switch maps each filter choice to the main view it selects. Any other value
            // yields an empty view name rather than an exception.
            return FilterOption switch
            {
                FilterOption.All => ViewNames.RadioDataProfilesView,
                FilterOption.DataProfiles => ViewNames.DataProfilesView,
                FilterOption.Radios => ViewNames.DP_RadiosView,
                _ => String.Empty,
            };
        }

        protected override bool TranslateViewIdToFilterOption(string mainViewId, out FilterOption filterOption)
        {
            // This is the reverse of GetMainViewName. Any id it does not recognise, including the
            // radio/data profiles view, maps to All. For example, DP_RadiosView gives Radios,
            // while an unknown id gives All. The method always returns true.
            switch (mainViewId)
            {
                case ViewNames.DP_RadiosView:
                    filterOption = FilterOption.Radios;
                    break;
                case ViewNames.DataProfilesView:
                    filterOption = FilterOption.DataProfiles;
                    break;
                default:
                    filterOption = FilterOption.All;
                    break;
            }

            return true;
        }

        protected override string GetNavigationParameterName()
        {
            // Navigation parameters are keyed by group id, matching the GroupID parameter read by
            // the list view models.
            return ParameterKeys.GroupID;
        }

        protected override void OnNavigateToViewRequested(string viewString)
        {
            // The base handler runs first and unconditionally. The filter bookkeeping below then
            // applies only to this module.
            base.OnNavigateToViewRequested(viewString);

            if (RuntimeInfo.ActiveMainModule != MainModuleName)
            {
                return;
            }

            if (String.IsNullOrEmpty(viewString))
            {
                return;
            }

            // Only the view name before any '?' is compared. For example,
            // "DataProfilesView?GroupID=7" gives "DataProfilesView".
            var items = viewString.Split('?');
            var targetView = items[0];
            switch (targetView)
            {
                case ViewNames.RadioDataProfilesView:
                    FilterOptionVisible = true;
                    FilterOption = FilterOption.All;
                    break;
                case ViewNames.DP_RadiosView:
                    FilterOptionVisible = true;
                    FilterOption = FilterOption.Radios;
                    break;
                // Details views hide the filter but keep the current FilterOption, so returning to
                // a list keeps the previous choice.
                case ViewNames.DP_RadioDetailsView:
                    FilterOptionVisible = false;
                    break;
                case ViewNames.DataProfilesView:
                    FilterOptionVisible = true;
                    FilterOption = FilterOption.DataProfiles;
                    break;
                case ViewNames.DataProfileDetailsView:
                    FilterOptionVisible = false;
                    break;
            }
        }

        private void OnRefreshRequested(object payload)
        {
            // The payload is ignored. The event only matters when this module is active.
            if (RuntimeInfo.ActiveMainModule != ModuleNames.ASTRODataProfile)
            {
                return;
            }
            LoadGroups();
            // After reloading groups, a refresh always returns to the combined list.
            FilterOption = FilterOption.All;
        }
        
        private void LoadGroups()
        {
            // Load Groups
            NavigationItems = ServiceContainer.Instance.GroupService.GetGroupsTree();
            // The tree is loaded first so that the group saved in the user settings can be looked
            // up in it and reselected.
            SelectedNavigationItem = ServiceContainer.Instance.GroupService.FindGroup(UserConfig.Settings.LastGroup);
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            // Do not handle the 'OnNavigatedTo' event if cancelling. Otherwise, it will navigate to this module.
            if (!RuntimeInfo.IsNotSetup && RuntimeInfo.IsCancelled)
            {
                return;
            }
            // Loading groups and base navigation share one handler, so a failure in either is
            // reported here instead of escaping navigation.
            try
            {
                LoadGroups();
                base.OnNavigatedTo(navigationContext);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true, false);
            }
        }
    }
}
