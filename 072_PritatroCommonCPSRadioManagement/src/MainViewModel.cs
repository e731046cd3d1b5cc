using System;
using System.ComponentModel.Composition;

using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;

using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.ASTROSystem
{
    /// <summary>
    /// Container view model of the ASTRO system module: the group navigation and the filter that
    /// picks the list (radios with their systems, radios, systems, duplicate radio IDs).
    /// </summary>
    [Export]
    public class MainViewModel : NavigatedContainerViewModelBase<UIModels.Group, FilterOption>
    {
        private bool _filterOptionVisible = true;

        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator, IRegionManager regionManager)
            : base(eventAggregator, regionManager, ModuleNames.ASTROSystem)
        {
            RefreshCommand = new DelegateCommand(Refresh);
            eventAggregator.GetEvent<RefreshRequestedEvent>().Subscribe(OnRefreshRequested);
        }

        public DelegateCommand RefreshCommand { get; private set; }

        public bool FilterOptionVisible
        {
            get { return _filterOptionVisible; }
            set
            {
                if (_filterOptionVisible != value)
                {
                    _filterOptionVisible = value;
                    RaisePropertyChanged(() => FilterOptionVisible);
                }
            }
        }

        private void Refresh()
        {
            LoadGroups();
            LoadData();
        }

        protected override string GetMainViewName()
        {
            switch (FilterOption)
            {
                case FilterOption.All:
                    return "RadioSystemsView";
                case FilterOption.Radios:
                    return "S_RadiosView";
                case FilterOption.Systems:
                    return "SystemsView";
                case FilterOption.DuplicateRadioIDs:
                    return "DuplicateRadioIDsView";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Any view other than the three lists, the detail views included, maps to All.
        /// </summary>
        protected override bool TranslateViewIdToFilterOption(string mainViewId, out FilterOption filterOption)
        {
            switch (mainViewId)
            {
                case "S_RadiosView":
                    filterOption = FilterOption.Radios;
                    break;
                case "SystemsView":
                    filterOption = FilterOption.Systems;
                    break;
                case "DuplicateRadioIDsView":
                    filterOption = FilterOption.DuplicateRadioIDs;
                    break;
                default:
                    filterOption = FilterOption.All;
                    break;
            }
            return true;
        }

        protected override string GetNavigationParameterName()
        {
            return ParameterKeys.GroupID;
        }

        /// <summary>
        /// A list shows the filter and takes its option; a detail view hides the filter and keeps
        /// the option, so returning to the list keeps it.
        /// </summary>
        protected override void OnNavigateToViewRequested(string viewString)
        {
            base.OnNavigateToViewRequested(viewString);

            if (RuntimeInfo.ActiveMainModule != MainModuleName || string.IsNullOrEmpty(viewString))
            {
                return;
            }

            string viewId = viewString.Split('?')[0];
            switch (viewId)
            {
                case "S_RadioDetailsView":
                case "SystemDetailsView":
                    FilterOptionVisible = false;
                    break;
                case "RadioSystemsView":
                case "S_RadiosView":
                case "SystemsView":
                case "DuplicateRadioIDsView":
                    FilterOption option;
                    TranslateViewIdToFilterOption(viewId, out option);
                    FilterOptionVisible = true;
                    FilterOption = option;
                    break;
            }
        }

        /// <summary>
        /// Only the active module reloads its groups; the filter then falls back to All.
        /// </summary>
        private void OnRefreshRequested(object payload)
        {
            if (RuntimeInfo.ActiveMainModule != ModuleNames.ASTROSystem)
            {
                return;
            }
            LoadGroups();
            FilterOption = FilterOption.All;
        }

        private void LoadGroups()
        {
            NavigationItems = ServiceContainer.Instance.GroupService.GetGroupsTree();
            SelectedNavigationItem = ServiceContainer.Instance.GroupService.FindGroup(UserConfig.Settings.LastGroup);
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            // Not while a setup is being cancelled, or it would navigate to this module.
            if (!RuntimeInfo.IsNotSetup && RuntimeInfo.IsCancelled)
            {
                return;
            }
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
