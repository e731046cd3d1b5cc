/*
 * Keeps the navigation state of the main window: the active main module, the active view, and a
 * breadcrumb list of path sections. It turns navigation requests that arrive as Prism events into
 * navigation of the "MainRegion" region. Setting ActiveMainModule first lets subscribers veto the
 * change. It then raises PropertyChanged, and the class's own handler rebuilds the breadcrumb,
 * saves the page to user settings and calls RequestNavigate. After a successful navigation it
 * publishes ActiveMainModuleChangedEvent and refreshes the CanExecute state of the shared
 * commands. View-level requests cut the breadcrumb back to its first section and append sections
 * chosen by the view name.
 */
namespace Pritatro.CommonCPS.RadioManagement.Common
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel.Composition;
    using System.Globalization;
    using System.Linq;
    using System.Windows;

    using Microsoft.Practices.Prism.Events;
    using Microsoft.Practices.Prism.Regions;
    using Microsoft.Practices.Prism.Commands;

    using Pritatro.CommonCPS.RadioManagement.Controls;
    using Pritatro.CommonCPS.RadioManagement.Events;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.ResourceRepository;

    #endregion

    /// <summary>
    /// Exported through MEF, so the container builds this view model through its importing
    /// constructor and supplies the event aggregator and region manager.
    /// </summary>
    [Export]
    public class NavigationViewModel : ViewModelBase
    {
        #region Fields

        /// <summary>
        /// Backing field for ActiveMainModule. The value "Home" is rewritten to an empty string by
        /// the property-changed handler, and an empty value selects HomeView.
        /// </summary>
        private string activeMainModule;
        
        /// <summary>
        /// Holds the name of the last requested view, with any "?" query part removed.
        /// </summary>
        private string activeView;
        /// <summary>
        /// Holds "RadioLicense" when the previous module request was exactly "RadioLicense" with no
        /// query; otherwise it holds an empty string. OnNavigateToMainModuleRequested compares it
        /// against the current request.
        /// </summary>
        private string preActiveMainModule;
        /// <summary>
        /// The last raw module request string, including its "?" query. The property-changed
        /// handler appends that query to the MainView URI it navigates to.
        /// </summary>
        private string originalMainModuleString;

        /// <summary>
        /// sections defined separately by KeyValuePair<ViewModelInstanceName, ViewTitle)
        /// </summary>
        private ObservableCollection<KeyValuePair<string, string>> pathSections;
        private RMTabHeaderStyle tabHeaderStyle;
        private Visibility astroSystemVisibility;
        private Visibility astroOtarProfileVisibility;
        private Visibility dataProfileVisibility;
        private Visibility pickerVisibility;
        /// <summary>
        /// Starts at -1, but the constructor sets it to 0 through InitializeTechSelectedIndex,
        /// which writes the field directly, so no change notification is raised.
        /// </summary>
        private int techSelectedIndex = -1;
        private bool jobsClickable;

        /// <summary>
        /// Marker text placed at the start of the first breadcrumb section's value. The StartsWith
        /// and Contains checks before prepending keep it from being added twice.
        /// </summary>
        private const string NavPrefix = "@_P$r%ef#i~x";

        /// <summary>
        /// Set just before RequestNavigate and cleared in its callback. While it is set, the
        /// PropertyChanged handler ignores all notifications, so a change raised during a pending
        /// navigation cannot start a second one.
        /// </summary>
        private bool IsChanging = false;
        /// <summary>
        /// Set when a module request's query starts with "ConfigCPSGuid=". It lets the
        /// ActiveMainModule setter run even when the module name has not changed, and the setter
        /// clears it on entry.
        /// </summary>
        private bool IsOpeningArchive { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// The PropertyChanged subscription is made before ActiveMainModule is first assigned, so
        /// that assignment already rebuilds the breadcrumb and navigates the main region.
        /// </summary>
        [ImportingConstructor]
        public NavigationViewModel(IEventAggregator eventAggregator, IRegionManager regionManager)
            : base(eventAggregator, regionManager)
        {
            // The collection is created before any event subscription, because the handlers and
            // the initial navigation write into it.
            this.pathSections = new ObservableCollection<KeyValuePair<string, string>>();
            this.PropertyChanged += this.NavigationViewModel_PropertyChanged;
            this.TabHeaderStyle = RMTabHeaderStyle.Text;
            this.InitializeTechSelectedIndex();
            //register command
            this.NavigateCommand = new DelegateCommand<string>(this.Navigate);
            this.TechnologySelectCommand = new DelegateCommand<string>(this.TechnologySelect);

            //events register.
            eventAggregator.GetEvent<AppendInfoToNavigationPathRequestedEvent>().Subscribe(this.OnAppendInfoToNavigationPathRequested);
            // Both module-navigation events run on the publisher's thread. As a result, the
            // handlers finish, and the cancel handler appends "Canceled" to its list, before
            // Publish returns to the caller.
            eventAggregator.GetEvent<NavigateToMainModuleRequestedEvent>().Subscribe(this.OnNavigateToMainModuleRequested, ThreadOption.PublisherThread);
            eventAggregator.GetEvent<NavigateToMainModuleCouldCancelEvent>().Subscribe(this.OnNavigateToMainModuleCouldCancel, ThreadOption.PublisherThread);
            eventAggregator.GetEvent<NavigateToViewRequestedEvent>().Subscribe(this.OnNavigateToViewRequested);
            eventAggregator.GetEvent<UpdateNavigationPathRequestedEvent>().Subscribe(this.OnUpdateNavigationPathRequested);
            eventAggregator.GetEvent<GoToRadioDetailsRequestedEvent>().Subscribe(this.OnGoToRadioDetailsRequested);

            //set active navigation module
            List<string> moduleNames = new List<string>(ModuleNames.TemplateLandPageArray);
            // The last page saved in user settings is restored only if it is one of
            // ModuleNames.TemplateLandPageArray; any other value, including a missing one, falls
            // back to "Radio".
            if (moduleNames.Contains(UserConfig.Settings.LastPage))
            {
                this.ActiveMainModule = UserConfig.Settings.LastPage;
            }
            else
            {
                this.ActiveMainModule = "Radio";
            }

            // Sets the initial visibilities of the technology-related navigation items.
            this.SetVisibilities();
        }

        #endregion

        #region Property

        /// <summary>
        /// Writing this property is the only path that starts a main-module navigation. Callers
        /// detect a veto by reading the property back and comparing it with the name they
        /// requested.
        /// </summary>
        public string ActiveMainModule
        {
            get
            {
                return this.activeMainModule;
            }
            set
            {
                // Runs when the name differs, or when an archive is being opened, so that
                // reopening an archive in the current module still reloads it.
                if ((value != this.activeMainModule) || this.IsOpeningArchive)
                {
                    try
                    {
                        // Cleared first, so that the archive flag forces only one reload even if
                        // the change is vetoed below.
                        this.IsOpeningArchive = false;

                        // if not start from CPS, need to check whether allow change.
                        if (!(RuntimeInfo.RedirectWhenStartFromCPS || RuntimeInfo.ReloadConfiguration))
                        {
                            // A one-element list used as an out-value. Subscribers to
                            // ActiveMainModuleChangingEvent may set element 0 to true to veto the
                            // change. The check is skipped entirely when the app was redirected
                            // from CPS or is reloading configuration.
                            List<bool> callback = new List<bool>();
                            callback.Add(false);

                            this.EventAggregator.GetEvent<ActiveMainModuleChangingEvent>().Publish(callback);

                            if (callback[0])
                            {
                                // A veto leaves activeMainModule unchanged and raises no
                                // notification. The finally block still runs.
                                return;
                            }
                        }

                        // Any group-list edit mode is ended before the module switches.
                        this.EventAggregator.GetEvent<EndGrouplistEditModeRequestedEvent>().Publish(null);

                        //set active navigation module
                        this.activeMainModule = value;
                        this.PickerVisibility = Visibility.Collapsed;

                        //raise navigation
                        this.RaisePropertyChanged(() => this.ActiveMainModule);
                    }
                    finally
                    {
                        // The finally block resets the redirect flag after any outcome, whether a
                        // veto, an exception or success, so the veto bypass applies to one change
                        // only.
                        RuntimeInfo.RedirectWhenStartFromCPS = false;
                    }
                }
                else if (value == this.activeMainModule && this.activeMainModule == "Radio")
                {
                    // Re-selecting "Radio" while the main view is not RadiosView raises
                    // PropertyChanged again. That makes the handler navigate to RadioMainView even
                    // though the module name is unchanged.
                    if(RuntimeInfo.ActiveMainView != "RadiosView")
                    {
                        this.RaisePropertyChanged(() => this.ActiveMainModule);
                    }
                }
            }
        }

        public string ActiveView
        {
            get
            {
                return this.activeView;
            }
            set
            {
                if (value != this.activeView)
                {
                    this.activeView = value;
                    this.RaisePropertyChanged(() => this.ActiveView);
                }
            }
        }

        /// <summary>
        /// The setter replaces the whole collection. The handlers in this class instead mutate the
        /// field in place, so bindings see Add and Remove notifications rather than a property
        /// change.
        /// </summary>
        public ObservableCollection<KeyValuePair<string, string>> PathSections
        {
            get { return this.pathSections; }
            set
            {
                if (value != this.pathSections)
                {
                    this.pathSections = value;
                    this.RaisePropertyChanged(() => this.PathSections);
                }
            }
        }

        public RMTabHeaderStyle TabHeaderStyle
        {
            get { return this.tabHeaderStyle; }
            set
            {
                if (value != this.tabHeaderStyle)
                {
                    this.tabHeaderStyle = value;
                    this.RaisePropertyChanged(() => this.TabHeaderStyle);
                }
            }
        }

        /// <summary>
        /// This and the following visibility and flag properties raise PropertyChanged only when
        /// the value actually changes. They are all set together by SetVisibilities.
        /// </summary>
        public Visibility AstroSystemVisibility
        {
            get { return this.astroSystemVisibility; }
            set
            {
                if (value != this.astroSystemVisibility)
                {
                    this.astroSystemVisibility = value;
                    this.RaisePropertyChanged(() => this.AstroSystemVisibility);
                }
            }
        }

        public Visibility AstroOtarProfileVisibility
        {
            get { return this.astroOtarProfileVisibility; }
            set
            {
                if (value != this.astroOtarProfileVisibility)
                {
                    this.astroOtarProfileVisibility = value;
                    this.RaisePropertyChanged(() => this.AstroOtarProfileVisibility);
                }
            }
        }

        public Visibility DataProfileVisibility
        {
            get { return this.dataProfileVisibility; }
            set
            {
                if (value != this.dataProfileVisibility)
                {
                    this.dataProfileVisibility = value;
                    this.RaisePropertyChanged(() => this.DataProfileVisibility);
                }
            }
        }

        public Visibility PickerVisibility
        {
            get { return this.pickerVisibility; }
            set
            {
                if (value != this.pickerVisibility)
                {
                    this.pickerVisibility = value;
                    this.RaisePropertyChanged(() => this.PickerVisibility);
                }

            }
        }

        public bool JobsClickable
        {
            get { return this.jobsClickable; }
            set
            {
                if (value != this.jobsClickable)
                {
                    this.jobsClickable = value;
                    this.RaisePropertyChanged(() => this.JobsClickable);
                }

            }
        }

        public int TechSelectedIndex
        {
            get { return this.techSelectedIndex; }
            set
            {
                if (value != this.techSelectedIndex)
                {
                    this.techSelectedIndex = value;
                    this.RaisePropertyChanged(() => this.TechSelectedIndex);
                }
            }
        }

        #endregion

        #region Command

        /// <summary>
        /// NavigateCommand takes a main-view ID; TechnologySelectCommand takes a technology name.
        /// Both are created in the constructor.
        /// </summary>
        public DelegateCommand<string> NavigateCommand { get; private set; }
        public DelegateCommand<string> TechnologySelectCommand { get; private set; }

        /// <summary>
        /// proceed subView navigate action.
        /// </summary>
        /// <param name="mainViewID"></param>
        private void Navigate(string mainViewID)
        {
            // Chooses the event by substring match, and "Details" is checked before "Reports". For
            // example, "RL_RadiosDetailsView" publishes RefreshDetailsViewRequestedEvent, while an
            // ID containing neither word is forwarded to ReloadMainViewRequestedEvent.
            if (mainViewID.Contains("Details"))
            {
                this.EventAggregator.GetEvent<RefreshDetailsViewRequestedEvent>().Publish(null);
            }
            else if (mainViewID.Contains("Reports"))
            {
                this.EventAggregator.GetEvent<RefreshRadioReportsRequestedEvent>().Publish(null);
            }
            else
            {
                this.EventAggregator.GetEvent<ReloadMainViewRequestedEvent>().Publish(mainViewID);
            }
        }

        private void TechnologySelect(string tech)
        {
            // Publishes the technology change, then asks for resources to be reloaded for it.
            // After that it refreshes the item visibilities and saves the choice as LastTech in
            // user settings.
            this.EventAggregator.GetEvent<ChangeTechnologyRequestedEvent>().Publish(tech);
            this.EventAggregator.GetEvent<ReloadResourceRequestedEvent>().Publish(tech);

            //refresh the visibility of the items related with technology.
            this.SetVisibilities();
            UserConfig.Settings.LastTech = tech;
            UserConfig.Settings.Save();
        }

        /// <summary>
        /// Writes the field directly, so no TechSelectedIndex notification is raised during
        /// construction.
        /// </summary>
        private void InitializeTechSelectedIndex()
        {
            this.techSelectedIndex = 0;
        }
        #endregion

        #region Privates

        /// <summary>
        /// Resets every technology-related item to visible and collapses the picker. It then hides
        /// only the OTAR profile item when RuntimeInfo.ProductFamily equals the value tested below.
        /// </summary>
        private void SetVisibilities()
        {
            this.AstroSystemVisibility = Visibility.Visible;
            this.AstroOtarProfileVisibility = Visibility.Visible;
            this.DataProfileVisibility = Visibility.Visible;
            this.PickerVisibility = Visibility.Collapsed;

            if (RuntimeInfo.ProductFamily == Pritatro.CommonCPS.Server.EntityModel.ProductFamily.MOTOTRBO)
            {
                this.AstroOtarProfileVisibility = Visibility.Collapsed;
            }

            // After the flags are set, the grid-export command's CanExecute is re-evaluated,
            // because its state may depend on the view that is shown.
            this.JobsClickable = true;

            //refresh grid export.
            CommandProxy.GetInstance().ExportCurrentGridToFileCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// append the PathSections' value at the last position by info
        /// </summary>
        /// <param name="info">appended information</param>
        private void OnAppendInfoToNavigationPathRequested(string info)
        {
            /// Only the last section's information could be appended.
            KeyValuePair<string, string> item = this.pathSections.Last();
            // Only the value is replaced; the key naming the view model stays the same. The
            // collection must hold at least one section, because Last() throws on an empty
            // sequence.
            item = new KeyValuePair<string, string>(item.Key, string.Format(CultureInfo.CurrentCulture, "{0}", info));

            // KeyValuePair is immutable, so the last item is removed and a new one added, which
            // raises Remove and then Add notifications to bindings.
            this.pathSections.RemoveAt(this.pathSections.Count - 1);
            this.pathSections.Add(item);
        }

        private void OnNavigateToMainModuleRequested(string mainModuleString)
        {
            if (!string.IsNullOrEmpty(mainModuleString))
            {
                // Stored so that the property-changed handler can forward the query part to the
                // navigation URI.
                originalMainModuleString = mainModuleString;
                //parse the navigation string for guid.
                string[] moduleName = mainModuleString.Split('?');

                // For example, "Template?ConfigCPSGuid=abc" splits into ["Template",
                // "ConfigCPSGuid=abc"]. This sets the archive flag, so the setter reloads Template
                // even if it is already active.
                if (moduleName.Length > 1 && moduleName[1].StartsWith("ConfigCPSGuid="))
                {
                    this.IsOpeningArchive = true;
                }

                // Records what this request means for the license tracking: "RadioLicense" only
                // for the bare string "RadioLicense", otherwise empty.
                string preActiveModule = RecordActiveMoudleForRadioLicense(moduleName);//for Radio License

                // The feature type is published before the module changes, so subscribers know it
                // before navigation starts.
                AssignLicenseFeatureType(moduleName);

                this.ActiveMainModule = moduleName[0];

                // Runs only when the setter accepted the name and the previous request was the
                // bare "RadioLicense". For example, after "RadioLicense", a request for "Radio"
                // finds preActiveModule empty, which differs. The breadcrumb update is then
                // skipped because the name is not RadioLicense, and ReloadMainViewRequestedEvent
                // is published with an empty string.
                if (this.ActiveMainModule == moduleName[0] && !string.IsNullOrEmpty(preActiveMainModule))
                {
                    if (preActiveMainModule != preActiveModule)
                    {
                        UpdateNavigationPath(moduleName);

                        this.EventAggregator.GetEvent<ReloadMainViewRequestedEvent>().Publish(string.Empty);
                    }
                }

                // Recomputed after the navigation, so the next request compares against this one.
                preActiveMainModule = RecordActiveMoudleForRadioLicense(moduleName);//for Radio License
            }
        }

        /// <summary>
        /// The publisher puts the request string in element 0 and reads the list after Publish
        /// returns. "Canceled" is appended only when the setter vetoed the change. An empty or null
        /// list is ignored.
        /// </summary>
        private void OnNavigateToMainModuleCouldCancel(List<string> param)
        {
            if (param != null && param.Count > 0)
            {
                originalMainModuleString = param[0];
                //parse the navigation string for guid.
                string[] moduleName = param[0].Split('?');

                AssignLicenseFeatureType(moduleName);

                this.ActiveMainModule = moduleName[0];

                // A veto leaves ActiveMainModule at its old value. An unchanged name that is not
                // being reopened as an archive counts as accepted, so the breadcrumb update still
                // runs in that case.
                if (this.ActiveMainModule != moduleName[0])
                {
                    param.Add("Canceled");
                }
                else
                {
                    UpdateNavigationPath(moduleName);
                }
            }
        }

        /// <summary>
        /// Returns "RadioLicense" only for a one-part request equal to "RadioLicense", and an empty
        /// string for everything else, including null.
        /// </summary>
        private string RecordActiveMoudleForRadioLicense(string[] moduleName)
        {
            string preActiveModule = string.Empty;

            if (moduleName == null)
            {
                return preActiveModule;
            }

            if (moduleName.Length == 1 && moduleName[0] == "RadioLicense")
            {
                preActiveModule = "RadioLicense";
            }
            return preActiveModule;
        }

        private void AssignLicenseFeatureType(string[] moduleName)
        {
            // Matches "RadioLicense" whenever the split does not produce exactly two parts. Bare
            // "RadioLicense" (one part) publishes RadioFeature; "RadioLicense?x" (two parts) does
            // not.
            if (moduleName.Length != 2 && moduleName[0] == "RadioLicense")
            {
                EventAggregator.GetEvent<FeatureTypeRequestedEvent>().Publish((int)FeatureType.RadioFeature);
            }
        }

        private void UpdateNavigationPath(string[] moduleName)
        {
            // Uses the same condition as AssignLicenseFeatureType. The breadcrumb is replaced by
            // one RadioLicence section with an empty key, and OnUpdateNavigationPathRequested adds
            // the prefix.
            if (moduleName.Length != 2 && moduleName[0] == "RadioLicense")
            {
                OnUpdateNavigationPathRequested(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>(string.Empty, Resources.RMC_Views_RadioLicence) });
            }
        }

        /// <summary>
        /// Navigate to another view.
        /// </summary>
        /// <param name="viewString"></param>
        private void OnNavigateToViewRequested(string viewString)
        {
            //parse the input string for cutting off the params. 
            string viewName = viewString;
            // Cuts off the query part: "R_DetailsView?RadioID=5" becomes "R_DetailsView". A string
            // that starts with "?" yields an empty view name.
            if (viewName.Contains("?"))
            {
                viewName = viewName.Substring(0, viewName.IndexOf("?"));
            }

            //also save the active view model name
            this.ActiveView = viewName;

            // Subscribers receive both names under the keys "ActiveMainModule" and "ActiveView";
            // ActiveMainModule is empty while Home is active.
            Dictionary<string, string> activeNameList = new Dictionary<string, string>();
            activeNameList.Add("ActiveMainModule", this.ActiveMainModule);
            activeNameList.Add("ActiveView", this.ActiveView);

            this.EventAggregator.GetEvent<ActiveViewChangedEvent>().Publish(activeNameList);

            //remove useless path sections
            if (viewString != "NotCut" && (string.IsNullOrEmpty(viewString) || !(viewString.StartsWith("?ConfigurationID=", StringComparison.Ordinal) ||
                    viewString.StartsWith("?RadioID=", StringComparison.Ordinal) ||
                    viewString.StartsWith("?HomeSetName=", StringComparison.Ordinal))))
            {
                // Cuts the breadcrumb back to its first section. This is skipped for "NotCut" and
                // for bare queries starting with "?ConfigurationID=", "?RadioID=" or
                // "?HomeSetName=". Those keep the current sections, and because their view name
                // matches no case below, nothing is appended.
                while (this.pathSections.Count >= 2)
                {
                    this.pathSections.RemoveAt(1);
                }
            }

            //add section items for new navigation path.
            string[] navigationPath = viewString.Split('?');

            // A detail view appends its list section and then its own section. After the cut,
            // "SystemDetailsView?x" leaves [module, SystemsView, SystemDetailsView]. Names with no
            // case, and "JobsView", append nothing.
            switch (navigationPath[0])
            {
                case "DataProfileDetailsView":
                    this.pathSections.Add(new KeyValuePair<string, string>("DataProfilesView", Resources.RMC_Views_ASTRODataProfile_DataProfiles));
                    this.pathSections.Add(new KeyValuePair<string, string>("DataProfileDetailsView", Resources.RMC_Views_ASTRODataProfile_DataProfileDetails));
                    break;
                case "DataProfilesView":
                    this.pathSections.Add(new KeyValuePair<string, string>("DataProfilesView", Resources.RMC_Views_ASTRODataProfile_DataProfiles));
                    break;
                case "DP_RadioDetailsView":
                    this.pathSections.Add(new KeyValuePair<string, string>("DP_RadiosView", Resources.RMC_Views_ASTRODataProfile_Radios));
                    this.pathSections.Add(new KeyValuePair<string, string>("DP_RadioDetailsView", Resources.RMC_Views_ASTRODataProfile_RadioDetails));
                    break;
                case "DP_RadiosView":
                    this.pathSections.Add(new KeyValuePair<string, string>("DP_RadiosView", Resources.RMC_Views_ASTRODataProfile_Radios));
                    break;
                case "ASTRO_OtarProfileDetailsView":
                    this.pathSections.Add(new KeyValuePair<string, string>("ASTRO_OtarProfilesView", Resources.RMC_Views_ASTROOtarProfile_OtarProfiles));
                    this.pathSections.Add(new KeyValuePair<string, string>("ASTRO_OtarProfileDetailsView", Resources.RMC_Views_ASTROOtarProfile_OtarProfileDetails));
                    break;
                case "ASTRO_OtarProfilesView":
                    this.pathSections.Add(new KeyValuePair<string, string>("ASTRO_OtarProfilesView", Resources.RMC_Views_ASTROOtarProfile_OtarProfiles));
                    break;
                case "ASTRO_RadioDetailsView":
                    this.pathSections.Add(new KeyValuePair<string, string>("ASTRO_RadiosView", Resources.RMC_Views_ASTROOtarProfile_Radios));
                    this.pathSections.Add(new KeyValuePair<string, string>("ASTRO_RadioDetailsView", Resources.RMC_Views_ASTROOtarProfile_RadioDetails));
                    break;
                case "ASTRO_RadiosView":
                    this.pathSections.Add(new KeyValuePair<string, string>("ASTRO_RadiosView", Resources.RMC_Views_ASTROOtarProfile_Radios));
                    break;
                case "S_RadioDetailsView":
                    this.pathSections.Add(new KeyValuePair<string, string>("S_RadiosView", Resources.RMC_Views_ASTROSystem_Radios));
                    this.pathSections.Add(new KeyValuePair<string, string>("S_RadioDetailsView", Resources.RMC_Views_ASTROSystem_RadioDetails));
                    break;
                case "S_RadiosView":
                    this.pathSections.Add(new KeyValuePair<string, string>("S_RadiosView", Resources.RMC_Views_ASTROSystem_Radios));
                    break;
                case "SystemDetailsView":
                    this.pathSections.Add(new KeyValuePair<string, string>("SystemsView", Resources.RMC_Views_ASTROSystem_Systems));
                    this.pathSections.Add(new KeyValuePair<string, string>("SystemDetailsView", Resources.RMC_Views_ASTROSystem_SystemDetails));
                    break;
                case "SystemsView":
                    this.pathSections.Add(new KeyValuePair<string, string>("SystemsView", Resources.RMC_Views_ASTROSystem_Systems));
                    break;
                case "DuplicateRadioIDsView":

                    this.pathSections.Add(new KeyValuePair<string, string>("DuplicateRadioIDsView", Resources.RMC_Views_DuplicateRadioIDs));
                    break;
                case "RL_RadiosView":
                    this.pathSections.Add(new KeyValuePair<string, string>("RL_RadiosView", Resources.RMC_Views_RadioLisence_Radios));
                    break;
                case "RL_RadiosDetailsView":
                    this.pathSections.Add(new KeyValuePair<string, string>("RL_RadiosView", Resources.RMC_Views_RadioLisence_Radios));
                    this.pathSections.Add(new KeyValuePair<string, string>("RL_RadiosDetailsView", Resources.RMC_Views_RadioLisence_RadioDetails));
                    break;
                case "RL_FeaturesView":
                    this.pathSections.Add(new KeyValuePair<string, string>("RL_FeaturesView", Resources.RMC_Views_RadioLisence_Features));
                    break;
                case "RL_FeaturesDetailsView":
                    this.pathSections.Add(new KeyValuePair<string, string>("RL_FeaturesView", Resources.RMC_Views_RadioLisence_Features));
                    this.pathSections.Add(new KeyValuePair<string, string>("RL_FeaturesDetailsView", Resources.RMC_Views_RadioLisence_FeatureDetails));
                    break;
                case "OperationalJobs":
                    this.pathSections.Add(new KeyValuePair<string, string>("OperationalJobs", Resources.RMC_Views_Job_Operational));
                    break;
                case "ProgrammingJobs":
                    this.pathSections.Add(new KeyValuePair<string, string>("ProgrammingJobs", Resources.RMC_Views_Job_Programming));
                    break;
                case "OperationalDetailsView":
                    this.pathSections.Add(new KeyValuePair<string, string>("OperationalJobs", Resources.RMC_Views_Job_Operational));
                    // Both operational and programming details use the same key, "J_DetailsView",
                    // under different parent sections.
                    this.pathSections.Add(new KeyValuePair<string, string>("J_DetailsView", Resources.RMC_Views_Job_Details));
                    break;
                case "ProgrammingDetailsView":
                    this.pathSections.Add(new KeyValuePair<string, string>("ProgrammingJobs", Resources.RMC_Views_Job_Programming));
                    this.pathSections.Add(new KeyValuePair<string, string>("J_DetailsView", Resources.RMC_Views_Job_Details));
                    break;
                case "R_DetailsView":
                    this.pathSections.Add(new KeyValuePair<string, string>("R_DetailsView", Resources.RMC_Views_Radio_Details));
                    break;
                case "R_ReportsView":
                    this.pathSections.Add(new KeyValuePair<string, string>("R_ReportsView", Resources.RMC_Views_Reports));
                    break;
                case "JobsView":
                    // Do nothing
                    break;
            }


            // A snapshot is passed because the method clears the field before iterating its
            // argument. It rebuilds the collection so that the first section carries NavPrefix.
            AddPrefix4StartPathSection(this.PathSections.ToList());

        }

        private void OnUpdateNavigationPathRequested(List<KeyValuePair<string, string>> updatedPathSections)
        {
            // Replaces the whole breadcrumb with the given sections. An empty list leaves the
            // breadcrumb empty.
            this.pathSections.Clear();

            for (int i = 0; i < updatedPathSections.Count; i++)
            {
                string value = updatedPathSections[i].Value;
                // Only the first value gets NavPrefix, and only if it does not already start with
                // it. Keys and later values are copied unchanged.
                if (i == 0 && !value.StartsWith(NavPrefix))
                {
                    value = NavPrefix + value;
                }
                pathSections.Add(new KeyValuePair<string, string>(updatedPathSections[i].Key, value));
            }
        }

        /// <summary>
        /// add NavPrefix as a start point to the first pathSection
        /// </summary>
        /// <param name="pathSections"></param>
        private void AddPrefix4StartPathSection(List<KeyValuePair<string, string>> pathSections)
        {
            // The parameter shadows the field, so this.pathSections here is the field. The
            // argument must therefore be a separate copy, or clearing the field would also empty
            // the list being iterated.
            this.pathSections.Clear();

            int i = 0;
            foreach (var section in pathSections)
            {
                if (i != 0)
                {
                    this.pathSections.Add(new KeyValuePair<string, string>(section.Key, section.Value));
                    continue;
                }

                // The first section is copied as it is if its value already contains NavPrefix
                // anywhere; otherwise NavPrefix is prepended.
                if (section.Value.Contains(NavPrefix))
                {
                    this.pathSections.Add(new KeyValuePair<string, string>(section.Key, section.Value));
                }
                else
                {
                    this.pathSections.Add(new KeyValuePair<string, string>(section.Key, NavPrefix + section.Value));
                }
                // Incremented only on the first pass. From then on i is 1, and every later section
                // takes the copy-and-continue path.
                i++;
            }
        }

        /// <summary>
        /// Opening radio details hides the picker.
        /// </summary>
        private void OnGoToRadioDetailsRequested(object payload)
        {
            this.PickerVisibility = Visibility.Collapsed;
        }

        private void NavigationViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Ignores all notifications while a RequestNavigate started below is still pending.
            if (this.IsChanging)
            {
                return;
            }

            if (e.PropertyName == "ActiveMainModule")
            {
                // Rebuilds the breadcrumb from the module name. Resource modules such as Firmware
                // get two sections under the RMC_ResourceView_Title parent. An unmatched name such
                // as "Home" leaves the breadcrumb empty.
                pathSections.Clear();
                switch (activeMainModule)
                {
                    case "ApplicationLicense":
                        pathSections.Add(new KeyValuePair<string, string>(string.Empty, Resources.RMC_Views_ApplicationLicence));
                        break;
                    case "ASTRODataProfile":
                        pathSections.Add(new KeyValuePair<string, string>("ASTRODataProfile", Resources.RMC_Views_ASTRODataProfile));
                        break;
                    case "ASTROOtarProfile":
                        pathSections.Add(new KeyValuePair<string, string>("ASTROOtarProfile", Resources.RMC_Views_ASTROOtarProfile));
                        break;
                    case "ASTROSystem":
                        pathSections.Add(new KeyValuePair<string, string>("ASTROSystem", Resources.RMC_Views_ASTROSystem));
                        break;
                    case "Firmware":
                        pathSections.Add(new KeyValuePair<string, string>(string.Empty, Resources.RMC_ResourceView_Title));
                        pathSections.Add(new KeyValuePair<string, string>(string.Empty, Resources.General_Firmware));
                        break;
                    case "Job":
                        pathSections.Add(new KeyValuePair<string, string>(string.Empty, Resources.RMC_Views_Job));
                        break;
                    case "LanguagePack":
                        pathSections.Add(new KeyValuePair<string, string>(string.Empty, Resources.RMC_ResourceView_Title));
                        pathSections.Add(new KeyValuePair<string, string>(string.Empty, Resources.General_LanguagePacks));
                        break;
                    case "Radio":
                        pathSections.Add(new KeyValuePair<string, string>("Radio", Resources.RMC_Views_Radio));
                        break;
                    case "RadioLicense":
                        pathSections.Add(new KeyValuePair<string, string>(string.Empty, Resources.RMC_Views_RadioLicence));
                        break;
                    case "Template":
                        pathSections.Add(new KeyValuePair<string, string>("Template", Resources.RMC_Views_Template));
                        break;
                    case "VoiceAnnouncement":
                        pathSections.Add(new KeyValuePair<string, string>(string.Empty, Resources.RMC_ResourceView_Title));
                        pathSections.Add(new KeyValuePair<string, string>(string.Empty, Resources.General_VoiceAnnouncements));
                        break;
                    case "CACertificates":
                        pathSections.Add(new KeyValuePair<string, string>(string.Empty, Resources.RMC_ResourceView_Title));
                        pathSections.Add(new KeyValuePair<string, string>(string.Empty, Resources.General_CACertificates));
                        break;
                    case "DVRSFiles":
                        pathSections.Add(new KeyValuePair<string, string>(string.Empty, Resources.RMC_ResourceView_Title));
                        pathSections.Add(new KeyValuePair<string, string>(string.Empty, Resources.General_DVRS_Files));
                        break;
                }

                AddPrefix4StartPathSection(this.PathSections.ToList());

                // "Home" is stored as an empty string. It is written to the field directly, so no
                // further notification is raised. RuntimeInfo, LastPage and the HomeView choice
                // below then all see the empty value.
                if (this.activeMainModule == "Home")
                {
                    this.activeMainModule = string.Empty;
                }

                // The module is published to RuntimeInfo and saved as the last page before
                // navigation, so it is saved even if navigation later fails.
                RuntimeInfo.ActiveMainModule = activeMainModule;
                UserConfig.Settings.LastPage = activeMainModule;
                UserConfig.Settings.Save();

                string navigateTo = string.Empty;
                if (this.activeMainModule == string.Empty)
                {
                    navigateTo = "HomeView";
                }
                else
                {
                    // For example, module "Template" with the original request
                    // "Template?ConfigCPSGuid=abc" navigates to
                    // "TemplateMainView?ConfigCPSGuid=abc". The query is appended only when the
                    // stored string splits into exactly two parts.
                    navigateTo = this.activeMainModule + "MainView";
                    //add parameter.
                    if (this.originalMainModuleString != null)
                    {
                        string[] args = this.originalMainModuleString.Split('?');
                        if (args.Length == 2)
                        {
                            navigateTo = string.Format(CultureInfo.InvariantCulture, "{0}?{1}", navigateTo, args[1]);
                        }
                    }
                }

                //publish changed event.
                this.IsChanging = true;
                // The view is requested by a relative URI in "MainRegion"; the lambda receives the
                // navigation result.
                this.RegionManager.RequestNavigate(
                    "MainRegion", new Uri(navigateTo, UriKind.Relative),
                    ace =>
                    {
                        // Cleared before the result is checked, so this handler reacts to later
                        // property changes whatever the outcome.
                        this.IsChanging = false;
                        if (ace.Result == true)
                        {
                            // On success, the new module name (empty for Home) is published, and
                            // the CanExecute state of every shared command listed here is
                            // re-evaluated so toolbar and menu states match the new module.
                            this.EventAggregator.GetEvent<ActiveMainModuleChangedEvent>().Publish(this.activeMainModule);
                            //refresh commands
                            this.CommandProxy.AddGroupCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.AddSetCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.DeleteConfigurationsCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.DeleteGroupCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.ExportDVRSCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.ExportRadioCommand.RaiseCanExecuteChanged();
                            CommandProxy.MoveDeviceCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.PrepareAddConfigurationCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.PrepareCopyConfigurationCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.PrepareAddRadioCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.PrepareImportFileToGridCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.ImportFromConsoleCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.PrepareImportFirmwaresCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.PrepareImportLanguagePacksCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.PrepareImportRadiosCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.PrepareImportTemplatesCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.PrepareImportVoiceAnnouncementsCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.PrepareImportCACertificatesCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.PrepareImportDVRSFilesCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.PrepareMoveDeviceCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.PrepareRenameGroupCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.PrepareResetIdentifiersCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.PrepareSaveAsSetCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.PrepareSaveAsSetInConfigurationCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.PrepareScheduleJobCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.PrepareSelectFirmwareCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.PrepareSelectFlashPortCommand.RaiseCanExecuteChanged();
                            CommandProxy.PrintViewCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.PrintViewPreviewCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.RestoreRadioCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.SaveConfigurationCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.SaveSetCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.ShowRadioDetailsCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.PrepareUploadSystemKeysCommand.RaiseCanExecuteChanged();
                            this.CommandProxy.HelpCommand.RaiseCanExecuteChanged();
                        }
                        else if (ace.Result == false && ace.Error != null)
                        {
                            // A failure that carries an exception is passed to ExceptionHandler. A
                            // false result without an error only clears IsChanging.
                            ExceptionHandler.Receive(ace.Error, true, false);
                        }
                    });

            }
        }
        #endregion
    }

}
