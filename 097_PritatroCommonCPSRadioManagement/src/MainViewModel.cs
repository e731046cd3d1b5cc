/*
 * Shows a list of DMR3 systems and, for the selected one, one of two filter views (SAC or TGSA).
 * The list comes from ServiceProxy.PCRLocalService. LoadDMR3Systems keeps the earlier selection by
 * SystemUuid, or falls back to the first item. LoadData then navigates through NavigationHelper to
 * the view that GetMainViewName picks from FilterOption, and passes the selected item's ID and
 * AuthenticationRequired as parameters. Refresh events and navigation requests change FilterOption
 * only while RuntimeInfo.ActiveMainModule names this module.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Linq;

using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;

using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

#endregion

namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{

    #region FilterOption

    /// <summary>
    /// Selects which main view is shown; GetMainViewName and TranslateViewIdToFilterOption map each
    /// value to its view name and back.
    /// </summary>
    public enum FilterOption
    {
        /// <summary>
        ///     SAC.
        /// </summary>
        SAC, 
        /// <summary>
        ///     TGSA.
        /// </summary>
        TGSA
    }

    #endregion FilterOption

    /// <summary>
    /// Main View Model
    /// </summary>
    [Export]
    public class MainViewModel : NavigatedContainerViewModelBase<
        Pritatro.CommonCPS.RadioManagement.UIModels.PCRManageSystem, FilterOption>
    {

        #region Members
        DelegateCommand _refreshCommand;
        /// <summary>
        /// Starts true and is set to true again whenever a navigation request names either filter
        /// view.
        /// </summary>
        bool _filterOptionVisible = true;

        #endregion


        /// <summary>    
        /// Initializes the MainViewModel.
        /// </summary>
        /// <param name="eventAggregator">eventAggregator</param>
        /// <param name="regionManager">regionManager</param>
        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator, IRegionManager regionManager)
            : base(eventAggregator, regionManager, "PCRManageSystem")
        {

            RefreshCommand = new DelegateCommand(this.Refresh);
           
            // The handler ignores the event unless RuntimeInfo.ActiveMainModule is
            // "PCRManageSystem".
            eventAggregator.GetEvent<RefreshRequestedEvent>().Subscribe(this.OnRefreshRequested);
        }

        #region Propertys

        public DelegateCommand RefreshCommand
        {
            get { return _refreshCommand; }
            private set { _refreshCommand = value; }
        }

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
                    RaisePropertyChanged(() => FilterOptionVisible);
                }
            }
        }


        #endregion

        #region Methods

        /// <summary>
        /// The list must be reloaded first so that SelectedNavigationItem refers to a current item
        /// before LoadData reads its ID.
        /// </summary>
        private void Refresh()
        {
            LoadDMR3Systems();
            LoadData();
        }


        protected override void LoadData()
        {
            string mainViewName = this.GetMainViewName();

            // For a selected item with ID 5 that needs no authentication this gives
            // "DMR3SystemUUID=5" and "AuthenticationRequired=False".
            List<string> parameters = new List<string>
			                          	{
			                          		string.Format(CultureInfo.InvariantCulture, "{0}={1}", this.GetNavigationParameterName(), this.SelectedNavigationItem.ID),
													string.Format(CultureInfo.InvariantCulture, "{0}={1}", "AuthenticationRequired", this.SelectedNavigationItem.AuthenticationRequired)
			                          	};

            NavigationHelper.Go(mainViewName, parameters);

            //Lock Status is set to false for all cases.
            IsSelectedNavigationItemLocked = false;
        }

        protected override string GetMainViewName()
        {
            switch (this.FilterOption)
            {
                case FilterOption.SAC: return "DMR3SystemSACView";
                case FilterOption.TGSA: return "DMR3SystemTGSAView";
                // Reached only for a FilterOption value cast from outside the two defined members.
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Any unrecognised view ID still returns true, with SAC, so callers never see a failed
        /// translation.
        /// </summary>
        protected override bool TranslateViewIdToFilterOption(string mainViewID, out FilterOption filterOption)
        {
            switch (mainViewID)
            {
                case "DMR3SystemSACView":
                    filterOption = FilterOption.SAC;
                    return true;
                case "DMR3SystemTGSAView":
                    filterOption = FilterOption.TGSA;
                    return true;
            }
            
            filterOption = FilterOption.SAC;
            return true;
        }

        protected override string GetNavigationParameterName()
        {
            return "DMR3SystemUUID";
        }

        protected override void OnNavigateToViewRequested(string viewString)
        {
            base.OnNavigateToViewRequested(viewString);
            // Requests made while another main module is active leave the filter state untouched.
            if (RuntimeInfo.ActiveMainModule != MainModuleName)
            {
                return;
            }

            if (string.IsNullOrEmpty(viewString)) return;

            // Drops any query string, so "DMR3SystemTGSAView?DMR3SystemUUID=5" becomes
            // "DMR3SystemTGSAView"; IDs other than the two filter views leave FilterOption
            // unchanged.
            string mainViewId = viewString.Split('?')[0];
            switch (mainViewId)
            {
                case "DMR3SystemSACView":
                    {
                        FilterOptionVisible = true;
                        FilterOption = FilterOption.SAC;
                       return; 
                    }
                   
                case "DMR3SystemTGSAView":
                    {
                        FilterOptionVisible = true;
                        FilterOption = FilterOption.TGSA;
                        return;
                    }
                   
                    
            }
        }


        private void OnRefreshRequested(object payload)
        {
            if (RuntimeInfo.ActiveMainModule != "PCRManageSystem")
            {
                return;
            }

            // Unlike LoadDMR3Systems, the previous selection is not restored: an empty
            // PCRManageSystem is selected and the filter goes back to SAC.
            this.NavigationItems = ServiceProxy.PCRLocalService.GetDMR3Systems();
            this.SelectedNavigationItem = new CommonCPS.RadioManagement.UIModels.PCRManageSystem();
            this.FilterOption = FilterOption.SAC;
        }

        #endregion

        /// <summary>
        /// If the list is null or empty, selected stays null. If the old SystemUuid is no longer in
        /// the list, the first item is taken. Either way, SelectedNavigationItem is never null
        /// afterwards.
        /// </summary>
        private void LoadDMR3Systems()
        {
            this.NavigationItems = ServiceProxy.PCRLocalService.GetDMR3Systems();
            CommonCPS.RadioManagement.UIModels.PCRManageSystem selected = null;
            if (this.NavigationItems != null && this.NavigationItems.Any())
            {
                if (this.SelectedNavigationItem != null)
                {
                    selected = this.NavigationItems.FirstOrDefault(x => x.SystemUuid == this.SelectedNavigationItem.SystemUuid);
                }
                
                if (selected == null)
                {
                    selected = this.NavigationItems.First();
                }
            }
            this.SelectedNavigationItem = selected ?? new CommonCPS.RadioManagement.UIModels.PCRManageSystem();
        }

        #region Events 
       

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            // Navigation is skipped only when setup is finished and RuntimeInfo reports a
            // cancellation.
            if (!RuntimeInfo.IsNotSetup && RuntimeInfo.IsCancelled)
            {
                return;
            }
            // The list is loaded before base.OnNavigatedTo runs. Exceptions from either call go to
            // ExceptionHandler.Receive with true instead of propagating.
            try
            {
                LoadDMR3Systems();
                base.OnNavigatedTo(navigationContext);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.Infrastructure.ExceptionHandler.Receive(ex, true);
            }
        }

        #endregion
    }
}
