/*
 * Drives the PCRSystem container screen: it loads the navigation groups, restores the last
 * selected group from user settings, and keeps the filter option and its visibility matched to the
 * main view being shown. Filter values and view ids map both ways through two overrides, and the
 * selected group travels under the GroupID navigation parameter. The refresh command reloads
 * groups and then data, while the refresh event and view requests act only while PCRSystem is the
 * active main module.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.PCRSystem
{
    [Export]
    public class MainViewModel : NavigatedContainerViewModelBase<Group, FilterOption>
    {
        /// <summary>
        /// Starts true, so the filter selector is shown until a detail view hides it.
        /// </summary>
        private bool filterOptionVisible = true;
        /// <summary>
        /// Gets or sets the refresh command.
        /// </summary>
        /// <value>The refresh command.</value>
        public DelegateCommand RefreshCommand { get; private set; }

        public bool FilterOptionVisible
        {
            get
            {
                return filterOptionVisible;
            }
            set
            {
                // Notifies only on an actual change, so repeated assignments from navigation
                // handling do not refire bindings.
                if(filterOptionVisible != value)
                {
                    filterOptionVisible = value;
                    RaisePropertyChanged(() => FilterOptionVisible);
                }
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="MainViewModel" /> class.
        /// </summary>
        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator, IRegionManager regionManager)
            : base(eventAggregator, regionManager, "PCRSystem")
        {
            RefreshCommand = new DelegateCommand(Refresh);

            // Subscribe to the refresh event.
            eventAggregator.GetEvent<RefreshRequestedEvent>().Subscribe(OnRefreshRequested);
        }

        /// <summary>
        /// Refreshes this instance.
        /// </summary>
        private void Refresh()
        {
            // Groups are reloaded first so the selection restored from settings is in place before
            // LoadData runs.
            LoadGroups();
            LoadData();
        }

        /// <summary>
        /// Maps the current filter to the view id to display; All shows RadioSystemsView, and an
        /// undefined enum value yields an empty string.
        /// </summary>
        protected override String GetMainViewName()
        {
            switch (FilterOption)
            {
                case FilterOption.All:
                    return "RadioSystemsView";
                case FilterOption.Radios:
                    return "S_RadiosView";
                case FilterOption.Systems:
                    return "SystemsView";
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Reverse of GetMainViewName; any id other than S_RadiosView or SystemsView, including
        /// RadioSystemsView, maps to All, and the method returns true in every case.
        /// </summary>
        protected override bool TranslateViewIdToFilterOption(String mainViewID, out FilterOption filterOption)
        {
            switch (mainViewID)
            {
                case "S_RadiosView":
                    filterOption = FilterOption.Radios;
                    return true;
                case "SystemsView":
                    filterOption = FilterOption.Systems;
                    return true;
                default:
                    filterOption = FilterOption.All;
                    return true;
            }
        }

        protected override string GetNavigationParameterName()
        {
            // SystemsViewModel reads its group from a navigation parameter under this same name.
            return "GroupID";
        }

        protected override void OnNavigateToViewRequested(String viewString)
        {
            base.OnNavigateToViewRequested(viewString);

            // Requests for other modules only reach the base handling; filter state changes only
            // while this module is active.
            if (RuntimeInfo.ActiveMainModule != MainModuleName)
                return;

            if (String.IsNullOrEmpty(viewString))
                return;

            // Strips any query part, e.g. S_RadiosView?GroupID=abc becomes S_RadiosView, which
            // selects the Radios filter and shows the selector.
            String mainViewID = viewString.Split('?')[0];
            switch (mainViewID)
            {
                case "RadioSystemsView":
                    this.FilterOptionVisible = true;
                    FilterOption = FilterOption.All;
                    break;
                case "S_RadiosView":
                    this.FilterOptionVisible = true;
                    FilterOption = FilterOption.Radios;
                    break;
                // Detail views hide the filter selector but keep the current FilterOption;
                // unrecognised ids leave both unchanged.
                case "S_RadioDetailsView":
                    this.FilterOptionVisible = false;
                    break;
                case "SystemsView":
                    this.FilterOptionVisible = true;
                    FilterOption = FilterOption.Systems;
                    break;
                case "SystemDetailsView":
                    this.FilterOptionVisible = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Called when [refresh requested].
        /// </summary>
        /// <param name="payload">The payload.</param>
        private void OnRefreshRequested(object payload)
        {
            // Resets to the full group list with an empty selection and the All filter, ignoring
            // the stored LastGroup; refreshes while another module is active are ignored.
            if (
              RuntimeInfo.ActiveMainModule != "PCRSystem") return;

            NavigationItems = ServiceProxy.LocalService.GetGroups(false);
            SelectedNavigationItem = new Group();
            FilterOption = FilterOption.All;
        }

        /// <summary>
        /// Loads the groups.
        /// </summary>
        private void LoadGroups()
        {
            NavigationItems = ServiceProxy.LocalService.GetGroups(false); 
            // LastGroup is parsed as a Guid, and a malformed value makes the Guid constructor
            // throw FormatException; with no stored value or no loaded group of that ID, an empty
            // Group is selected.
            string lastGroup = UserConfig.Settings.LastGroup;
            if (!String.IsNullOrEmpty(lastGroup))
            {
                Guid lastGroupId = new Guid(lastGroup);
                IEnumerable<Group> groups = NavigationItems.Where(item => item.ID == lastGroupId);
                SelectedNavigationItem = groups.Count() == 0 ? new Group() : groups.First();
            }
            else
            {
                SelectedNavigationItem = new Group();
            }
        }
        #region IChangeTrackingViewModel Members

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            // Skips loading when setup has completed (IsNotSetup false) and IsCancelled is set.
            if (!RuntimeInfo.IsNotSetup && RuntimeInfo.IsCancelled)
                return;

            try
            {
                // Groups are loaded before the base handling so it sees the current list and
                // selection; an exception from either goes to ExceptionHandler.Receive with true.
                LoadGroups();
                base.OnNavigatedTo(navigationContext);
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
            }
        }

        #endregion
    }
}
