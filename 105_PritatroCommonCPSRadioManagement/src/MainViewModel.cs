/*
 * Coordinates the radio-license screen: it loads the group tree, tracks the selected group and
 * filter option, and maps them to one of three list views, each navigated to with a "GroupID"
 * parameter. LoadGroups sets a loading flag so that assigning SelectedGroup during a reload does
 * not also trigger the navigation in OnPropertyChanged. OnNavigateToViewRequested works the other
 * way round, setting FilterOption, filter visibility and the selection lock from the view being
 * shown. Event subscriptions record the feature type and open the register-license and select-ASK
 * dialogs through interaction requests. Print and print-preview commands are re-evaluated whenever
 * the group or filter changes.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Linq.Expressions;

namespace Pritatro.CommonCPS.RadioManagement.RadioLicense
{
    [Export]
    public class MainViewModel : ContainerViewModelBase<FilterOption>
    {
        #region Member variables

        // Property: Groups
        ObservableCollection<Group> groups;

        // Property: SelectedGroup
        Group selectedGroup;

        // Property: IsSelectedNavigationItemLocked
        bool isSelectedNavigationItemLocked;

        // Handle Selection Changed event
        private bool loading;

        // Property: FeatureTypeRequestedEvent
        private int featureType;

        // Property: FilterOptionVisible
        private bool filterOptionVisible = true;
        #endregion

        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator, IRegionManager regionManager)
            : base(eventAggregator, regionManager, "RadioLicense")
        {
            // Refresh reloads groups first, then navigates to the current filter's view, so the
            // view receives the reloaded selection's ID.
            RefreshCommand = new DelegateCommand( new Action(Refresh));

            ShowRegistRadioLicenseDialogRequest = new InteractionRequest<RegisterLicenseViewModel>();
            ShowSelectASKForCFSDialogRequest = new InteractionRequest<SelectASKViewModel>();

            // Initialize Event Subscription
            EventAggregator.GetEvent<ShowRegisterRadioLicenseDialogRequestedEvent>().Subscribe(ShowRegistRadioLicenseDialog);
            EventAggregator.GetEvent<ShowSelectASKForCFSDialogRequestedEvent>().Subscribe(ShowSelectASKForCFSDialog);
            EventAggregator.GetEvent<FeatureTypeRequestedEvent>().Subscribe(OnFeatureTypeRequested);
        }

        public DelegateCommand RefreshCommand { get; private set; }

        public InteractionRequest<RegisterLicenseViewModel> ShowRegistRadioLicenseDialogRequest { get; private set; }

        public InteractionRequest<SelectASKViewModel> ShowSelectASKForCFSDialogRequest { get; private set; }

        private void ShowRegistRadioLicenseDialog(RegisterRadioLicenseContext registRadioLicenseContext)
        {
            string title = Resources.RMC_Title_RegisterRadioLicense;
            if (this.featureType == 1)
            {
                title = Resources.RMC_Title_RegisterRadioLicense;
            }

            // Raising the request hands a fresh dialog view model, built with the caller's context
            // and the current featureType, to whatever interaction trigger is bound to this
            // request.
            ShowRegistRadioLicenseDialogRequest.Raise(
                new RegisterLicenseViewModel(EventAggregator, ServiceProxy.CommandHandler, registRadioLicenseContext, this.featureType)
                {
                    Title = title
                });
        }

        private void ShowSelectASKForCFSDialog(SelectASKForCFSContext selectASKForCFSContext)
        {
            // Same pattern as the license dialog: each event opens a new SelectASKViewModel around
            // the supplied context.
            ShowSelectASKForCFSDialogRequest.Raise(new SelectASKViewModel(EventAggregator, ServiceProxy.CommandHandler, selectASKForCFSContext)
            {
                Title = Resources.RMC_Title_SelectASK
            });
        }

        private void OnFeatureTypeRequested(int ftype)
        {
            this.featureType = ftype;
        }

        #region Public Properties

        // Groups
        public ObservableCollection<Group> Groups
        {
            get { return groups; }
            set
            {
                if (value != groups)
                {
                    groups = value;
                    RaisePropertyChanged(() => Groups);
                }
            }
        }

        // Selected Group
        public Group SelectedGroup
        {
            get { return selectedGroup; }
            set
            {
                if (value != selectedGroup)
                {
                    selectedGroup = value;
                    RaisePropertyChanged(() => SelectedGroup);

                    // The selection is persisted on every change, including the one LoadGroups
                    // makes while restoring the saved group.
                    LocalServiceProxy.GetInstance().LocalService.SaveLastSelectedItemSetting(selectedGroup);
                }
            }
        }

        // FilterOptionVisible
        public bool FilterOptionVisible
        {
            get
            {
                return filterOptionVisible;
            }

            set
            {
                if (filterOptionVisible != value)
                {
                    filterOptionVisible = value;
                    RaisePropertyChanged(() => FilterOptionVisible);
                }
            }
        }

        /// <summary>
        /// To lock selected index, in order to lock selection state
        /// This result in "SelectedItem" not be able to update to model  
        /// Be more specific, this result in "SelectedGroup" not be able to update to model        
        /// Use "SelectedGroup" to prevent unexpected selected index changing in selection widget         
        /// </summary>
        public bool IsSelectedNavigationItemLocked
        {
            get
            {
                return isSelectedNavigationItemLocked;
            }
            set
            {
                if (isSelectedNavigationItemLocked != value)
                {
                    isSelectedNavigationItemLocked = value;
                    RaisePropertyChanged(() => IsSelectedNavigationItemLocked);
                }
            }
        }
        #endregion

        #region Private Function
        private void Refresh()
        {
            LoadGroups();
            LoadData();
        }

        protected override void LoadData()
        {
            string viewName = GetMainViewName();

            //Pass GroupID to sub-view
            List<string> parameter = new List<string>();
            // The null-conditional means that with no selected group the parameter becomes
            // "GroupID=" with an empty value; with group ID 7 it is "GroupID=7".
            parameter.Add(string.Format(CultureInfo.InvariantCulture, "{0}={1}", "GroupID", this.selectedGroup?.ID));

            NavigationHelper.Go(viewName, parameter);
        }

        protected override string GetMainViewName()
        {
            // Any value not listed yields an empty view name.
            switch (FilterOption)
            {
                case FilterOption.All:
                    return "RL_LicensesView";
                case FilterOption.Radios:
                    return "RL_RadiosView";
                case FilterOption.Features:
                    return "RL_FeaturesView";
                default:
                    return string.Empty;
            }
        }

        protected override bool TranslateViewIdToFilterOption(string mainViewId, out FilterOption filterOption)
        {
            // Every id succeeds: the two known list views map to their options and anything else,
            // including "RL_LicensesView" or a details view, falls back to All.
            switch (mainViewId)
            {
                case "RL_RadiosView":
                    filterOption = FilterOption.Radios;
                    return true;
                case "RL_FeaturesView":
                    filterOption = FilterOption.Features;
                    return true;
                default:
                    filterOption = FilterOption.All;
                    return true;
            }
        }

        protected override void OnNavigateToViewRequested(string viewString)
        {
            base.OnNavigateToViewRequested(viewString);

            // Requests meant for another main module, or with no view string, leave this screen's
            // state untouched.
            if (RuntimeInfo.ActiveMainModule != MainModuleName)
            {
                return;
            }

            if (string.IsNullOrEmpty(viewString))
            {
                return;
            }

            // Drops any query part, so "RL_RadiosView?GroupID=3" is matched as "RL_RadiosView".
            string viewId = viewString.Split('?')[0];
            switch (viewId)
            {
                case "RL_LicensesView":
                    FilterOptionVisible = true;
                    FilterOption = FilterOption.All;
                    IsSelectedNavigationItemLocked = false;
                    break;
                case "RL_RadiosView":
                    FilterOptionVisible = true;
                    FilterOption = FilterOption.Radios;
                    IsSelectedNavigationItemLocked = false;
                    break;
                // Details views hide the filter and lock the navigation selection so the group
                // cannot change under them; list views show the filter, sync FilterOption and
                // unlock. Unlisted ids change nothing.
                case "RL_RadiosDetailsView":
                    FilterOptionVisible = false;
                    IsSelectedNavigationItemLocked = true;
                    break;
                case "RL_FeaturesView":
                    FilterOptionVisible = true;
                    FilterOption = FilterOption.Features;
                    IsSelectedNavigationItemLocked = false;
                    break;
                case "RL_FeaturesDetailsView":
                    FilterOptionVisible = false;
                    IsSelectedNavigationItemLocked = true;
                    break;
            }
        }

        protected override void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(sender, e);

            // Handle Group Selection
            if (e.PropertyName == "SelectedGroup")
            {
                // Only a user-driven group change navigates; during LoadGroups the flag is set and
                // the new selection is left for the caller to display.
                if (!loading)
                {
                    switch (FilterOption)
                    {
                        case FilterOption.All:
                            Navigate("RL_LicensesView");
                            break;
                        case FilterOption.Radios:
                            Navigate("RL_RadiosView");
                            break;
                        case FilterOption.Features:
                            Navigate("RL_FeaturesView");
                            break;
                        default:                            
                            break;
                    }
                   
                    CommandProxy.PrintViewCommand.RaiseCanExecuteChanged();
                    CommandProxy.PrintViewPreviewCommand.RaiseCanExecuteChanged();
                }
            }

            // Re-evaluate print and print preview enable/disable state
            if (e.PropertyName == "FilterOption" || e.PropertyName == "SelectedGroup")
            {
                CommandProxy.PrintViewCommand.RaiseCanExecuteChanged();
                CommandProxy.PrintViewPreviewCommand.RaiseCanExecuteChanged();
            }
        }

        private void Navigate(string mainViewName)
        {
            // ActiveMainView is recorded before navigating so it already names the target view
            // when the navigation runs.
            RuntimeInfo.ActiveMainView = mainViewName;

            List<string> parameter = new List<string>();
            // Unlike LoadData, this dereferences selectedGroup directly, so a group must be
            // selected before it is called.
            parameter.Add("GroupID=" + selectedGroup.ID.ToString());

            NavigationHelper.Go(mainViewName, parameter);
        }

        private void LoadGroups()
        {
            try
            {
                // prevent handling unnecessary navigation when "SelectedGroup" was changed
                loading = true;

                Groups = ServiceContainer.Instance.GroupService.GetGroupsTree();
                // The group last saved in user settings is looked up in the freshly loaded tree
                // and becomes the selection.
                SelectedGroup = ServiceContainer.Instance.GroupService.FindGroup(UserConfig.Settings.LastGroup);

                // Publishing the selection lets subscribers to SelectGroupInGroupsView match it to
                // the reloaded group.
                EventAggregator.GetEvent<SelectGroupInGroupsView>().Publish(SelectedGroup);
            }
            finally
            {
                // Reset in finally so a failed load does not leave group-driven navigation
                // switched off.
                loading = false;   // enable navigation
            }
        }
        #endregion
        #region Event handlers
        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);

            try
            {
                // Groups are loaded before navigating because Navigate needs SelectedGroup's ID.
                LoadGroups();

                Navigate("RL_LicensesView");

                FilterOption = FilterOption.All; // set FilterOption here to avoid navigate urgent
            }
            catch (Exception ex)
            {
                // Any failure in loading or navigating is passed to ExceptionHandler instead of
                // propagating out of the navigation callback.
                ExceptionHandler.Receive(ex);
            }
        }

        #endregion
    }
}
