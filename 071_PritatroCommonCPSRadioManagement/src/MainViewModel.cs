/*
 * Container view model for the ASTROOtarProfile main module. It keeps a group navigation tree and
 * a filter option in step with the main view shown. Filter options map to view names
 * (OtarProfiles, Radios, All), and view ids map back to filter options. Navigation requests also
 * decide whether the filter selector is visible, and details views hide it. Groups are reloaded
 * from the group service on navigation, on the refresh command, and on refresh-requested events,
 * and the last group saved in user settings is reselected each time.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq.Expressions;

using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;

using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile
{
    [Export]
    public class MainViewModel : NavigatedContainerViewModelBase<UIModels.Group, FilterOption>
    {
        /// <summary>
        /// The filter selector starts visible until a details view hides it.
        /// </summary>
        private bool _filterOptionVisible = true;

        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator, IRegionManager regionManager)
            : base(eventAggregator, regionManager, "ASTROOtarProfile")
        {
            RefreshCommand = new DelegateCommand(Refresh);
            // Refresh events are received even while another module is active. OnRefreshRequested
            // filters them out.
            eventAggregator.GetEvent<RefreshRequestedEvent>().Subscribe(OnRefreshRequested);
        }

        public DelegateCommand RefreshCommand { get; private set; }

        public bool FilterOptionVisible
        {
            get
            {
                return _filterOptionVisible;
            }
            set
            {
                if (_filterOptionVisible != value)
                {
                    _filterOptionVisible = value;
                    // Change notification is raised only when the value actually changes.
                    RaisePropertyChanged(() => this.FilterOptionVisible);
                }
            }
        }

        private void Refresh()
        {
            // The group tree is reloaded and the saved group reselected before the data is loaded.
            LoadGroups();
            LoadData();
        }

        protected override string GetMainViewName()
        {
            switch (FilterOption)
            {
                case FilterOption.OtarProfiles:
                    return "ASTRO_OtarProfilesView";
                case FilterOption.Radios:
                    return "ASTRO_RadiosView";
                case FilterOption.All:
                    return "ASTRO_RadioOtarProfilesView";
                default:
                    // An unknown filter option yields an empty view name.
                    return string.Empty;
            }
        }

        protected override bool TranslateViewIdToFilterOption(string mainViewId, out FilterOption filterOption)
        {
            switch (mainViewId)
            {
                case "ASTRO_RadiosView":
                    filterOption = FilterOption.Radios;
                    return true;
                case "ASTRO_OtarProfilesView":
                    filterOption = FilterOption.OtarProfiles;
                    return true;
                // Any other id, including the combined radio and profile view, maps to All. The
                // method never reports failure.
                default:
                    filterOption = FilterOption.All;
                    return true;
            }
        }

        protected override string GetNavigationParameterName()
        {
            return "GroupID";
        }

        protected override void OnNavigateToViewRequested(string viewString)
        {
            base.OnNavigateToViewRequested(viewString);

            // The base handling always runs. The filter updates below apply only while this module
            // is the active main module.
            if (RuntimeInfo.ActiveMainModule != MainModuleName)
            {
                return;
            }

            if (!string.IsNullOrEmpty(viewString))
            {
                // Anything after '?' is dropped. For example, "ASTRO_RadiosView?GroupID=5" gives
                // the id "ASTRO_RadiosView".
                var viewId = viewString.Split('?')[0];
                switch (viewId)
                {
                    case "ASTRO_RadioOtarProfilesView":
                    case "ASTRO_RadiosView":
                        FilterOptionVisible = true;
                        if (viewId == "ASTRO_RadioOtarProfilesView")
                            FilterOption = FilterOption.All;
                        else
                            FilterOption = FilterOption.Radios;
                        break;
                    case "ASTRO_RadioDetailsView":
                        // The radio details view hides the selector and leaves FilterOption
                        // unchanged.
                        FilterOptionVisible = false;
                        break;
                    case "ASTRO_OtarProfilesView":
                    case "ASTRO_OtarProfileDetailsView":
                        if (viewId == "ASTRO_OtarProfilesView")
                        {
                            FilterOptionVisible = true;
                            FilterOption = FilterOption.OtarProfiles;
                        }
                        else
                        {
                            FilterOptionVisible = false;
                        }
                        break;
                    default:
                        // Unrecognised view ids leave both the selector visibility and the filter
                        // unchanged.
                        break;
                }
            }
        }

        private void OnRefreshRequested(Object payload)
        {
            // The event is ignored unless this module is the active main module.
            if (RuntimeInfo.ActiveMainModule != "ASTROOtarProfile")
            {
                return;
            }

            LoadGroups();
            // After the reload, the filter is reset to All.
            FilterOption = FilterOption.All;
        }


        private void LoadGroups()
        {
            NavigationItems = ServiceContainer.Instance.GroupService.GetGroupsTree();
            // Reselects the group stored as the user's last group in the loaded tree.
            SelectedNavigationItem = ServiceContainer.Instance.GroupService.FindGroup(UserConfig.Settings.LastGroup);
        }

        public override void OnNavigatedTo(Microsoft.Practices.Prism.Regions.NavigationContext navigationContext)
        {
            // Loading is skipped only when IsNotSetup is false and IsCancelled is true.
            if (RuntimeInfo.IsNotSetup || !RuntimeInfo.IsCancelled)
            {
                try
                {
                    LoadGroups();
                    base.OnNavigatedTo(navigationContext);
                }
                catch (Exception ex)
                {
                    // Failures are handed to the exception handler and not rethrown, so navigation
                    // completes without data.
                    ExceptionHandler.Receive(ex, true, false);
                }
            }
        }
    }
}
