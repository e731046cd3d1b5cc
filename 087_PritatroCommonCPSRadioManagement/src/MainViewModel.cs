/*
 * Container view model for the job module that turns the current FilterOption into a navigation to
 * the matching list view. LoadData navigates to the view named by GetMainViewName and passes the
 * option as a parameter, which JobsViewModel parses. TranslateViewIdToFilterOption maps view ids
 * back to options. It subscribes to RefreshRequestedEvent to reset the filter to All, and to
 * ResetOptionFilterForJobViewEvent to show or hide the option filter. The FilterOption enum is
 * declared at the end.
 */
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.Job
{
    [Export]
    public class MainViewModel : ContainerViewModelBase<FilterOption>
    {
        #region Init

        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator, IRegionManager regionManager)
            : base(eventAggregator, regionManager, "Job")
        {
            eventAggregator.GetEvent<RefreshRequestedEvent>()
                .Subscribe(OnRefreshRequested);
            eventAggregator.GetEvent<ResetOptionFilterForJobViewEvent>()
                .Subscribe(OnResetOptionFilter);
        }

        #endregion

        #region Public Properities

        /// <summary>
        /// The option filter starts out visible.
        /// </summary>
        bool isOptionFilterVisible = true;
        public bool IsOptionFilterVisible
        {
            get => isOptionFilterVisible;
            set 
            { 
                if(value!=isOptionFilterVisible)
                {
                    isOptionFilterVisible = value;
                    RaisePropertyChanged(() => IsOptionFilterVisible);
                }
            }
        }

        #endregion

        #region Event Handlers

        private void OnRefreshRequested(object payload)
        {
            // Refresh requests are ignored while another main module is active.
            if (RuntimeInfo.ActiveMainModule != "Job")
                return;

            this.FilterOption = FilterOption.All;
        }

        /// <summary>
        /// JobsViewModel publishes true after each load, and JobDetailsViewModel publishes false.
        /// </summary>
        private void OnResetOptionFilter(bool isVisible) => IsOptionFilterVisible = isVisible;

        #endregion

        #region Helpers

        protected override void LoadData()
        {
            string mainViewName = GetMainViewName();
            List<string> navParameters = new List<string>();
            // For example, Programming sends "FilterOption=Programming" to "ProgrammingJobs". The
            // text must be the enum member name, because JobsViewModel parses it with Enum.Parse.
            navParameters.Add("FilterOption=" + this.FilterOption.ToString());
            NavigationHelper.Go(mainViewName, navParameters);
        }

        protected override string GetMainViewName()
        {
            // The empty string is returned only for values outside the three declared members.
            switch (this.FilterOption)
            {
                case FilterOption.All:
                    return "JobsView";
                case FilterOption.Operational:
                    return "OperationalJobs";
                case FilterOption.Programming:
                    return "ProgrammingJobs";
                default:
                    return string.Empty;
            }
        }

        protected override bool TranslateViewIdToFilterOption(string mainViewId, out FilterOption filterOption)
        {
            // This is the reverse of GetMainViewName, except that any other id, including
            // "JobsView" and the detail views, maps to All. The method returns true in every case.
            switch (mainViewId)
            {
                case "OperationalJobs":
                    filterOption = FilterOption.Operational;
                    return true;
                case "ProgrammingJobs":
                    filterOption = FilterOption.Programming;
                    return true;
                default:
                    filterOption = FilterOption.All;
                    return true;
            }
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            // Navigation handling and the load are skipped only when IsNotSetup is false and
            // IsCancelled is true.
            if (RuntimeInfo.IsNotSetup || !RuntimeInfo.IsCancelled)
            {
                base.OnNavigatedTo(navigationContext);
                LoadData();
            }
        }

        #endregion
    }

    /// <summary>
    /// Declaration order gives All the value 0, which is the default for fields such as
    /// JobsViewModel.filterOption.
    /// </summary>
    public enum FilterOption
    {
        All,
        Operational,
        Programming
    }
}
