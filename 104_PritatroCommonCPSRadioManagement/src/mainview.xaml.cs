/*
 * Hosts the Capacity Max license area: a MEF-exported view whose DataContext is MainViewModel,
 * which holds the group list and the selected group. Changing the selected group outside of group
 * loading navigates to the view that matches the filter option, with a GroupID parameter. Changes
 * to either the group or the filter option re-query the print commands' enabled state. LoadGroups
 * fills Groups and restores the last-used group from user settings under a loading flag, and every
 * distinct SelectedGroup assignment is saved back through the local service. Incoming navigation
 * requests set filter visibility and the navigation-item lock, and the registration dialog is
 * raised with the most recently received feature type.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Global;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using f=Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.CapacityMaxLicense
{
    /// <summary>
    /// MainView.xaml 的交互逻辑
    /// </summary>
    [Export("CapacityMaxLicenseMainView")]
    public partial class CapacityMaxLicenseMainView : UserControl
    {
        public CapacityMaxLicenseMainView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MEF injects the view model; it is reachable only through DataContext.
        /// </summary>
        [Import]
        public MainViewModel ViewModel
        {
            set
            {
                DataContext = value;
            }
        }
    }

    [Export]
    public class MainViewModel : ContainerViewModelBase<FilterOption>
    {
        private ObservableCollection<Group> groups;
        private Group selectedGroup;
        /// <summary>
        /// Starts true and is cleared only when a details view is requested in
        /// OnNavigateToViewRequested.
        /// </summary>
        private bool filterOptionVisible = true;
        private bool isSelectedNavigationItemLocked = false;
        /// <summary>
        /// True only while LoadGroups runs; it suppresses the navigation that OnPropertyChanged
        /// would otherwise start on each SelectedGroup assignment.
        /// </summary>
        private bool loading = false;
        /// <summary>
        /// Holds the last value received through FeatureTypeRequestedEvent, 0 until one arrives,
        /// and is handed to each new registration dialog model.
        /// </summary>
        private int featureType = 0;

        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator, IRegionManager regionManager)
            : base(eventAggregator, regionManager, "CapacityMaxLicense")
        {
            this.RefreshCommand = new DelegateCommand(Refresh);
            this.ShowRegistRCMLicenseDialogRequest = new InteractionRequest<RegisterCapacityMaxLicenseViewModel>();
            base.EventAggregator.GetEvent<ShowRegistRCMLicenseDialogRequestedEvent>().Subscribe(ShowRegistCapacityMaxLicenseDialog);
            base.EventAggregator.GetEvent<FeatureTypeRequestedEvent>().Subscribe(OnFeatureTypeRequested);
        }

        public DelegateCommand RefreshCommand
        {
            get;
            private set;
        }

        public InteractionRequest<RegisterCapacityMaxLicenseViewModel> ShowRegistRCMLicenseDialogRequest
        {
            get;
            private set;
        }

        private void ShowRegistCapacityMaxLicenseDialog(RegisterCapacityMaxLicenseContext registCapacityMaxLicenseContext)
        {
            // A new dialog model is built for each request, so each dialog starts from the given
            // context and the featureType current at that moment.
            this.ShowRegistRCMLicenseDialogRequest.Raise(
                new RegisterCapacityMaxLicenseViewModel(base.EventAggregator, base.ServiceProxy, registCapacityMaxLicenseContext, featureType)
                {
                    Title = f.Resources.RMC_Title_RegisterCMLicense,
                });
        }

        private void OnFeatureTypeRequested(int ftype)
        {
            featureType = ftype;
        }


        #region Property
        public ObservableCollection<Group> Groups
        {
            get
            {
                return groups;
            }
            set
            {
                // Reference comparison: assigning the same collection instance raises no
                // notification.
                if (value != groups)
                {
                    groups = value;
                    RaisePropertyChanged(() => this.Groups);
                }
            }
        }

        public Group SelectedGroup
        {
            get
            {
                return selectedGroup;
            }
            set
            {
                if (value != selectedGroup)
                {
                    selectedGroup = value;
                    // The notification fires before the save, so any navigation OnPropertyChanged
                    // starts runs first; each distinct assignment is saved, including the blank
                    // Group set during loading.
                    RaisePropertyChanged(() => this.SelectedGroup);
                    LocalServiceProxy.GetInstance().LocalService.SaveLastSelectedItemSetting(selectedGroup);
                }
            }
        }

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
                    this.RaisePropertyChanged(() => this.FilterOptionVisible);
                }
            }
        }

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
                    this.RaisePropertyChanged(() => this.IsSelectedNavigationItemLocked);
                }
            }
        }
        #endregion Property

        #region Over-ridden Methods

        /// <summary>
        /// Groups are reloaded before LoadData so the navigation parameter uses the freshly
        /// selected group.
        /// </summary>
        private void Refresh()
        {
            this.LoadGroups();
            this.LoadData();
        }

        /// <summary>
        /// Loads data.
        /// </summary>
        protected override void LoadData()
        {
            string mainViewName = this.GetMainViewName();
            var navigationParameters = new List<string>();
            // With a selected group this yields "GroupID=" followed by its ID; with none, the null
            // argument formats as empty and the parameter is just "GroupID=".
            navigationParameters.Add(string.Format(CultureInfo.CurrentCulture, "{0}={1}", "GroupID", this.selectedGroup == null ? null : selectedGroup.ID));
            NavigationHelper.Go(mainViewName, navigationParameters);
        }

        /// <summary>
        /// Gets the main view name.
        /// </summary>
        /// <returns>
        /// The main view name to be shown.
        /// </returns>
        protected override string GetMainViewName()
        {
            // Any value outside the three handled cases yields an empty view name.
            switch (this.FilterOption)
            {
                case FilterOption.All:
                    return "CML_LicensesView";

                case FilterOption.Controllers:
                    return "CML_ControllersView";

                case FilterOption.Features:
                    return "CML_FeaturesView";
            }
            return string.Empty;
        }

        /// <summary>
        /// Translates the view ID to filter option.
        /// </summary>
        /// <param name="mainViewID">The main view ID.</param>
        /// <param name="filterOption">The filter option.</param>
        /// <returns>
        /// true if the filter option is valid; otherwise, false.
        /// </returns>
        protected override bool TranslateViewIdToFilterOption(string mainViewID, out FilterOption filterOption)
        {
            // Every ID maps successfully: CML_LicensesView and any unknown ID fall back to All and
            // still return true.
            switch (mainViewID)
            {
                case "CML_ControllersView":
                    filterOption = FilterOption.Controllers;
                    return true;
                case "CML_FeaturesView":
                    filterOption = FilterOption.Features;
                    return true;
                default:
                    filterOption = FilterOption.All;
                    return true;
            }
        }

        /// <summary>
        /// Called when [navigate to view requested].
        /// </summary>
        /// <param name="viewString">The view string.</param>
        protected override void OnNavigateToViewRequested(string viewString)
        {
            // Base handling runs first; the checks below then confine the flag changes to this
            // module.
            base.OnNavigateToViewRequested(viewString);
            if (RuntimeInfo.ActiveMainModule != this.MainModuleName)
            {
                // Maybe navigate to other MainModule, do nothing.
                return;
            }

            if (string.IsNullOrEmpty(viewString))
            {
                // If viewString is empty, don't need to navigate.
                return;
            }

            // Only the part before '?' is matched, so "CML_FeaturesView?GroupID=1" selects the
            // features case; names matching no case change nothing.
            string viewName = viewString.Split(new char[] { '?' })[0];
            switch (viewName)
            {
                case "CML_LicensesView":
                    this.FilterOptionVisible = true;
                    this.FilterOption = FilterOption.All;
                    this.IsSelectedNavigationItemLocked = false;
                    break;
                case "CML_ControllersView":
                    this.FilterOptionVisible = true;
                    this.FilterOption = FilterOption.Controllers;
                    this.IsSelectedNavigationItemLocked = false;
                    break;
                case "CML_FeaturesView":
                    this.FilterOptionVisible = true;
                    this.FilterOption = FilterOption.Features;
                    this.IsSelectedNavigationItemLocked = false;
                    break;
                // Details views hide the filter options and lock the navigation item, and
                // FilterOption keeps its current value.
                case "RL_RadiosDetailsView":
                case "RL_FeaturesDetailsView":
                    this.FilterOptionVisible = false;
                    this.IsSelectedNavigationItemLocked = true;
                    break;
            }
        }

        /// <summary>
        /// Fires when a property is changed.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event args.</param>
        protected override void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(sender, e);
            // Assignments made inside LoadGroups are skipped here because loading is true there,
            // so only later selection changes navigate.
            if (e.PropertyName == "SelectedGroup" && !loading)
            {
                switch (this.FilterOption)
                {
                    case FilterOption.All:
                        this.Navigate("CML_LicensesView");
                        break;
                    case FilterOption.Controllers:
                        this.Navigate("CML_ControllersView");
                        break;
                    case FilterOption.Features:
                        this.Navigate("CML_FeaturesView");
                        break;
                }

                CommandProxy.PrintViewCommand.RaiseCanExecuteChanged();
                this.CommandProxy.PrintViewPreviewCommand.RaiseCanExecuteChanged();
            }

            // Both properties affect whether printing is possible, so the print commands are
            // re-queried after either change.
            if (e.PropertyName == "FilterOption"
                || e.PropertyName == "SelectedGroup")
            {
                CommandProxy.PrintViewCommand.RaiseCanExecuteChanged();
                this.CommandProxy.PrintViewPreviewCommand.RaiseCanExecuteChanged();
            }
        }

        private void Navigate(string mainViewName)
        {
            // ActiveMainView is set before navigating, so print handlers that check it already see
            // the new view.
            RuntimeInfo.ActiveMainView = mainViewName;

            List<string> navigationParameters = new List<string>();

            // Builds "GroupID=" plus the group's ID, which LicensesViewModel reads back in
            // OnNavigatedTo.
            navigationParameters.Add("GroupID=" + this.selectedGroup.ID);
            NavigationHelper.Go(mainViewName, navigationParameters);
        }

        private void LoadGroups()
        {
            // The flag is set before any assignment and cleared in finally, so even a failed load
            // re-enables navigation on selection change.
            this.loading = true;
            try
            {
                this.Groups = base.ServiceProxy.LocalService.GetGroups(false);
                string lastSelectedGroup = UserConfig.Settings.LastGroup;
                if (!string.IsNullOrEmpty(lastSelectedGroup))
                {
                    // The stored setting is parsed as a Guid; a malformed value throws
                    // FormatException, which leaves the method after the flag is reset.
                    var lastGroupId = new Guid(lastSelectedGroup);
                    var query = this.Groups.Where(item => item.ID == lastGroupId);
                    this.SelectedGroup = new Group();
                    // Falls back to a blank Group when the stored ID is not among the loaded
                    // groups.
                    this.SelectedGroup = (query.Count() == 0 ? new Group() : query.First());
                }
                else
                {
                    // With no stored group, a blank Group is selected.
                    this.SelectedGroup = new Group();
                }
            }
            finally
            {
                this.loading = false;
            }
        }
        #endregion

        /// <summary>
        /// Fires the navigation target handler when the target is reached.
        /// </summary>
        /// <param name="navigationContext"></param>
        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            try
            {
                // Groups and the selection are loaded first so Navigate can read selectedGroup.ID;
                // then the licenses view is shown and the filter set to All.
                this.LoadGroups();
                this.Navigate("CML_LicensesView");
                this.FilterOption = FilterOption.All;
            }
            catch (Exception ex)
            {
                // Errors are reported here rather than propagated back to the navigation call.
                ExceptionHandler.Receive(ex, true);
            }
        }
    }
}
