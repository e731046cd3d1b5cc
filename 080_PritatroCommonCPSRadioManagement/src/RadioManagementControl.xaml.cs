/*
 * Builds the main shell control from an event aggregator, region manager and view model, which
 * becomes its DataContext. If the runtime is not yet connected, construction first connects
 * through the local service according to the authentication method and hands the outcome to the
 * view model. It then drives the splash screen and subscribes handlers to app-wide events. Those
 * handlers switch which docked content panes are visible, relabel the Tasks pane with change
 * counts, point the embedded help view at field help and close the parent window. A static
 * constructor installs a class-wide click handler that toggles unpinned dock panes between flown
 * out and flown in, and a static field keeps the latest instance for RefreshInstance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Infragistics.Windows.DockManager;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Common;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.Radio;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using ProductFamily = Pritatro.CommonCPS.Server.EntityModel.ProductFamily;

namespace Pritatro.CommonCPS.RadioManagement.Core
{
    /// <summary>
    /// Interaction logic for RadioManagementControl.xaml
    /// </summary>
    [Export]
    public partial class RadioManagementControl : UserControl
    {
        #region Fields

        private IEventAggregator eventAggregator;
        private IRegionManager regionManager;
        private string lastActivePane;
        /// <summary>
        /// Overwritten by every constructor call, so it holds the most recently created control;
        /// RefreshInstance dereferences it, so a control must have been constructed before that
        /// call.
        /// </summary>
        private static RadioManagementControl _instance;

        #endregion

        #region Types
        private delegate void ChangeSizeDelegate();
        #endregion
        #region Overridden
        /// <summary>
        /// With OnExplicitShutdown, closing windows, even the last one, does not end the
        /// application; it keeps running until Application.Shutdown is called, and this applies
        /// only in on-premises mode.
        /// </summary>
        private void ChangeShutdownMode()
        {
            if (RuntimeInfo.ModeIdentifier == ModeIdentifier.OnPremises)
            {
                Application.Current.ShutdownMode = ShutdownMode.OnExplicitShutdown;
            }
        }
        /// <summary>
        /// A class handler fires for every PaneTabItem in the application, not only those inside
        /// this control, and the static constructor guarantees it is registered once, before the
        /// first instance exists.
        /// </summary>
        static RadioManagementControl()
        {
            EventManager.RegisterClassHandler(typeof(PaneTabItem), PaneTabItem.PreviewMouseLeftButtonDownEvent, new MouseButtonEventHandler(OnPaneTabItemPreviewMouseLeftButtonDown));
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RadioManagementControl"/> class.
        /// </summary>
        [ImportingConstructor]
        public RadioManagementControl(
            IEventAggregator eventAggregator,
            IRegionManager regionManager,
            RadioManagementControlViewModel controlViewModel)
        {
            // Assigned first so RefreshInstance can reach this control even while the rest of
            // construction is still running.
            _instance = this;
            ChangeShutdownMode();
            // Load XAML-based resources
            Application.Current.Resources.MergedDictionaries.Add(
                new ResourceDictionary { Source = new Uri("/Pritatro.CommonCPS.RadioManagement.Controls;component/Styles.xaml", System.UriKind.Relative) });
            this.eventAggregator = eventAggregator;
            this.regionManager = regionManager;
            // Set before InitializeComponent so bindings declared in XAML resolve against the view
            // model as soon as elements are created.
            this.DataContext = controlViewModel;

            this.InitializeComponent();


            // Fetched up front but only used by the credential branch below.
            ILocalService localService = LocalServiceProxy.GetInstance().LocalService;

            if (!RuntimeInfo.IsConnected)
            {
                // Show splash screen informing that we're connecting to server
                SplashScreenHelper.ShowStatus(ResourceRepository.Resources.RMC_Loading_Connecting_Server);
                // AuthenticationMethodType is a string, so it is compared with enum names; for ACP
                // no connection is attempted and only a failure reason is recorded for
                // HandleConnectResults to process.
                if (RuntimeInfo.AuthenticationMethodType.Equals(AuthenticationMethod.ACP.ToString()))
                {
                    RuntimeInfo.ConnectionFailureReason = ConnectionFailureReasonID.ActiveChannelProfileSelected;
                }
                // The view model sets one of the two user name and password sign-ins, the server's
                // credentials or those entered by hand.
                else if (RuntimeInfo.AuthenticationMethodType.Equals(AuthMethod.ServerCredential.ToString()) || RuntimeInfo.AuthenticationMethodType.Equals(AuthMethod.Manual.ToString()))
                {
                    localService.Connect(false);
                }
                else
                {
                    // Any other method aborts construction here, before the splash status update
                    // and every event subscription below.
                    throw new Exception("Not supported authentification method.");
                }

                // Runs after both the ACP and the credential branches, so the view model always
                // sees either the recorded reason or the result of Connect.
                controlViewModel.HandleConnectResults();
            }

            // Reached whether or not a connection attempt was made above, so the splash screen is
            // shown in both cases.
            SplashScreenHelper.Show();
            if (RuntimeInfo.ProductFamily == ProductFamily.RadioNorth)
            {
                SplashScreenHelper.ShowStatus(ResourceRepository.Resources.RN_Loading_Initializing_Client_Components);
            }
            else
            {
                SplashScreenHelper.ShowStatus(ResourceRepository.Resources.RMC_Loading_Initializing_RMC_Components);
            }
            SizeChanged += this.RadioManagementControl_SizeChanged;
            // This Subscribe overload runs handlers on the publishing thread, and the handlers
            // touch WPF elements, so these events need to be published on the UI thread.
            eventAggregator.GetEvent<ActivateDockedPaneRequestedEvent>().Subscribe(OnActivateDockedPaneRequested);
            eventAggregator.GetEvent<ActiveMainModuleChangedEvent>().Subscribe(OnActiveMainModuleChanged);
            eventAggregator.GetEvent<ActiveViewChangedEvent>().Subscribe(OnActiveViewChanged);
            eventAggregator.GetEvent<NavigateToViewChangedEvent>().Subscribe(OnNavigateToViewChanged);
            eventAggregator.GetEvent<CloseDockedPaneRequestedEvent>().Subscribe(OnCloseDockedPaneRequested);
            eventAggregator.GetEvent<CloseRadioManagementRequestedEvent>().Subscribe(OnCloseRadioManagementRequested);
            eventAggregator.GetEvent<EndGrouplistEditModeRequestedEvent>().Subscribe(OnEndGrouplistEditModeRequested);
            eventAggregator.GetEvent<RenameGroupRequestedEvent>().Subscribe(OnRenameGroupRequested);
            eventAggregator.GetEvent<ShowHelpInConfigViewRequestedEvent>().Subscribe(OnShowHelpInConfigViewRequested);
            eventAggregator.GetEvent<OutputPaneItemChangedEvent>().Subscribe(OutputPaneItemChanged);
            // Reuses the activation handler, so a new popup item whose payload is TaskView brings
            // the Tasks pane forward just like an explicit activation request.
            eventAggregator.GetEvent<PopupPaneNewItemAddedEvent>().Subscribe(OnActivateDockedPaneRequested);
            eventAggregator.GetEvent<OutputPaneBackgroundWorkEvent>().Subscribe(OnOutputPaneBackgroundWorkStarted);
            eventAggregator.GetEvent<UpdateActivedHelpURLRequestedEvent>().Subscribe(OnUpdateActivedHelpURLRequested);
            // The tasks tree and the resources pane get their own view models, so their bindings
            // do not resolve against the control's DataContext.
            tvwTasks.DataContext = new TasksViewModel(eventAggregator, ServiceProxy.GetInstance().CommandHandler);
            cpnResources.DataContext = new ResourceGroupViewModel(eventAggregator);
            // Runs after InitializeComponent so the named child elements already exist when flow
            // direction is applied.
            FlowDirectionHelper.SetUIFlowDirection(this);
        }

        private void OnOutputPaneBackgroundWorkStarted(KeyValuePair<DockPanelNames, OutputPaneBackgroundWorkStatus> para)
        {
        }

        /// <summary>
        /// This event was added to handle switching between normal/docked view for a pane.
        /// </summary>
        private void dmgDockManager_ActivePaneChanged(object sender, RoutedPropertyChangedEventArgs<ContentPane> e)
        {
            // Activating a results pane resets its header to the plain resource text and clears
            // Tag, which removes the change marker that OutputPaneItemChanged puts on the Tasks
            // pane. The pane names checked are all distinct, so at most one branch applies even
            // though the second chain is a separate if.
            if (e.NewValue != null)
            {
                ContentPane activePane = e.NewValue;
                if (activePane.Name == "cpnTasks")
                {
                    activePane.Header = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_RMControl_Tasks;
                    activePane.Tag = null;
                }
                else if (activePane.Name == "cpnSpellCheckResults")
                {
                    activePane.Header = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_RMControl_SpellCheckResults;
                    activePane.Tag = null;
                }
                else if (activePane.Name == "cpnCompareResults")
                {
                    activePane.Header = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_RMControl_CompareResults;
                    activePane.Tag = null;
                }
                
                // The normal and "Set" variants of the validation and warning panes share a single
                // header text.
                if (activePane.Name == "cpnValidationResults" || activePane.Name == "cpnSetValidationResults" )
                {
                    activePane.Header = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_RMControl_ValidationResults;
                    activePane.Tag = null;
                }else if( activePane.Name == "cpnWarningMessages" || activePane.Name == "cpnSetWarningMessages")
                {
                    activePane.Header = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_RMControl_WarningMessages;
                    activePane.Tag = null;
                }
            }
        }

        #endregion
        /// <summary>
        /// Lets code without a reference to the control refresh the latest instance through the
        /// static field.
        /// </summary>
        public static void RefreshInstance()
        {
            _instance.Refresh();
        }
        #region Public Operations
        /// <summary>
        /// Returns true only when the last connection failed as Incompatible and the view model's
        /// incompatibility helper reports that it detected and handled it; any other failure reason
        /// returns false without calling the helper.
        /// </summary>
        public bool AutoUpdateWhenStartUp()
        {
            bool incompatibilityfound = false;

            if( RuntimeInfo.ConnectionFailureReason == ConnectionFailureReasonID.Incompatible )
            {
                incompatibilityfound = (DataContext as RadioManagementControlViewModel).incompatibilityHandlerHelper.DetectAndHandleIncompatibility();
            }

            return incompatibilityfound;
        }
        public void HandleConnectResults()
        {
            (DataContext as RadioManagementControlViewModel).HandleConnectResults();
        }
        /// <summary>
        /// The status text is the connection label, a space, and the configured server address
        /// upper-cased with invariant culture, so "server01" is shown as "SERVER01".
        /// </summary>
        public void Refresh()
        {
            string serverAddress = UserConfig.Settings.ServerAddress;

            InteractionFactory.GetInstance().ReportStatus(Pritatro.CommonCPS.ResourceRepository.Resources.RMC_Status_Connection + " " + serverAddress.ToUpper(CultureInfo.InvariantCulture));
            InteractionFactory.GetInstance().Redirect(null);
        }

        /// <summary>
        /// Passes on the view model's answer to the closing check, and returns false when
        /// DataContext is not a RadioManagementControlViewModel.
        /// </summary>
        public bool OnShuttingDown()
        {
            RadioManagementControlViewModel rmControlViewModel = (this.DataContext as RadioManagementControlViewModel);
            if (rmControlViewModel != null)
            {
                return rmControlViewModel.OnClosingWindow();
            }
            return false;
        }
        #endregion

        private void OutputPaneItemChanged(KeyValuePair<DockPanelNames, int> changeData)
        {
            // The map is rebuilt on every call and holds only TaskView, so a payload with any
            // other pane key is not found and the indexer throws KeyNotFoundException.
            Dictionary<DockPanelNames, KeyValuePair<ContentPane, string>> pathNames = new Dictionary<DockPanelNames, KeyValuePair<ContentPane, string>>();
            pathNames.Add(DockPanelNames.TaskView, new KeyValuePair<ContentPane, string>(cpnTasks, Pritatro.CommonCPS.ResourceRepository.Resources.RMC_RMControl_Tasks));

            DockPanelNames pane = changeData.Key;
            int referenceCount = changeData.Value;
            // With base text T, a count of 0 gives "T" and clears Tag, -1 gives "T(*)" and 3 gives
            // "T(3*)"; both non-zero forms set Tag to "ItemChanged" until the pane is activated or
            // a count of 0 arrives.
            if (referenceCount == 0)
            {
                pathNames[pane].Key.Header = pathNames[pane].Value;
                pathNames[pane].Key.Tag = null;
            }
            else if (referenceCount == -1)
            {
                pathNames[pane].Key.Header = pathNames[pane].Value + "(*)";
                pathNames[pane].Key.Tag = "ItemChanged";
            }
            else
            {
                pathNames[pane].Key.Header = pathNames[pane].Value + "(" + referenceCount.ToString(System.Globalization.CultureInfo.CurrentCulture) + "*)";
                pathNames[pane].Key.Tag = "ItemChanged";
            }
        }

        /// <summary>
        /// Event handler for RequestHelpInConfigView app event.
        /// </summary>
        /// <param name="fieldPath">The field path.</param>
        private void OnShowHelpInConfigViewRequested(string fieldPath)
        {
            // A null or empty path clears the active help URL without touching the help view.
            if (!string.IsNullOrEmpty(fieldPath))
            {
                string helpFileUrl = LocalServiceProxy.GetInstance().LocalService.GetHelpFilePath(fieldPath);
                if (!string.IsNullOrEmpty(helpFileUrl))
                {
                    // The single-argument Uri constructor needs an absolute address, so
                    // GetHelpFilePath must return one; the "?redirect=false" query is appended to
                    // it. The view model's URL is stored without the query, and an empty lookup is
                    // stored without navigating.
                    Uri url = new Uri(helpFileUrl + "?redirect=false");
                    this.helpView.Navigate(url);
                }
                (DataContext as RadioManagementControlViewModel).ActivedFieldUrl = helpFileUrl;
            }
            else
            {
                (DataContext as RadioManagementControlViewModel).ActivedFieldUrl = null;
            }
        }

        /// <summary>
        /// Event handler for RequestUpdateActivedHelpURL app event.
        /// </summary>
        /// <param name="fieldPath">The field path.</param>
        private void OnUpdateActivedHelpURLRequested(string fieldPath)
        {
            // Same lookup as OnShowHelpInConfigViewRequested, but it only updates the view model
            // and never navigates the help view.
            if (!string.IsNullOrEmpty(fieldPath))
            {
                string helpFileUrl = LocalServiceProxy.GetInstance().LocalService.GetHelpFilePath(fieldPath);
                (DataContext as RadioManagementControlViewModel).ActivedFieldUrl = helpFileUrl;
            }
            else
            {
                (DataContext as RadioManagementControlViewModel).ActivedFieldUrl = null;
            }
        }
        /// <summary>
        /// Event handler for ActivateDockedPaneRequested app event.
        /// </summary>
        private void OnActivateDockedPaneRequested(DockPanelNames dockPanelNames)
        {
            // Only TaskView is handled; the IsActivePane check skips Activate when the Tasks pane
            // is already active.
            switch (dockPanelNames)
            {
                case DockPanelNames.TaskView:
                    if (!cpnTasks.IsActivePane)
                    {
                        cpnTasks.Activate();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Event handler for ActiveMainModuleChanged app event.
        /// Make sure the work contentpanels have the right visibility for the control.
        /// </summary>
        /// <param name="activeMainModule">The name of the newly active main module.</param>
        private void OnActiveMainModuleChanged(string activeMainModule)
        {
            // Only string.Empty hides navigation; a null module name does not equal Empty, so
            // navigation stays visible.
            Visibility visibility = activeMainModule == string.Empty ? Visibility.Collapsed : Visibility.Visible;
            ctcNavigation.Visibility = visibility;

            // Every group pane is collapsed first so at most one becomes visible; a module name
            // that matches no case leaves them all collapsed.
            cpnASTROSystemGroups.Visibility = Visibility.Collapsed;
            cpnASTRODataProfileGroups.Visibility = Visibility.Collapsed;
            cpnASTROOtarProfileGroups.Visibility = Visibility.Collapsed;
            cpnRadioGroups.Visibility = Visibility.Collapsed;
            cpnResources.Visibility = Visibility.Collapsed;
            cpnHelpView.Visibility = Visibility.Collapsed;
            switch (activeMainModule)
            {
                case "ASTROSystem":
                    cpnASTROSystemGroups.Visibility = Visibility.Visible;
                    break;
                case "ASTRODataProfile":
                    cpnASTRODataProfileGroups.Visibility = Visibility.Visible;
                    break;
                case "ASTROOtarProfile":
                    cpnASTROOtarProfileGroups.Visibility = Visibility.Visible;
                    break;
                case "Radio":
                    cpnRadioGroups.Visibility = Visibility.Visible;
                    break;
                // The five resource-type modules fall through to share the single resources pane.
                case "LanguagePack":
                case "VoiceAnnouncement":
                case "CACertificates":
                case "Firmware":
                case "DVRSFiles":
                    cpnResources.Visibility = Visibility.Visible;
                    break;
            }

            // cpnHelpView was collapsed above and no case shows it again, so this clears the
            // active help URL on every module change.
            if (cpnHelpView.Visibility != Visibility.Visible)
            {
                (DataContext as RadioManagementControlViewModel).ActivedFieldUrl = string.Empty;
            }

            ctcStatus.Focus();

            RemoveHiddenMainViews();
        }

        private void OnActiveViewChanged(Dictionary<string, string> changedParams)
        {
        }

        private void RemoveHiddenMainViews()
        {
        }

        /// <summary>
        /// Event handler for NavigateToViewChanged app event
        /// </summary>
        /// <param name="viewString">Param indicating the new NavigateToView.</param>
        private void OnNavigateToViewChanged(string viewString)
        {
            // in case of scenarios when radio is closed (in cases when splash screen 
            // auto connect fails user lands in no radio selected mode)
            if (RuntimeInfo.ActiveMainModule != "Radio")
            {
                return;
            }

            if (!string.IsNullOrEmpty(viewString))
            {
                // Prefixes are matched ordinally, so a view such as "R_DetailsView_General" hides
                // the radio groups pane, any other non-empty view shows it, and an empty or null
                // view changes nothing.
                if (viewString.StartsWith("R_DetailsView", StringComparison.Ordinal) ||
                    viewString.StartsWith("R_ReportsView", StringComparison.Ordinal))
                {
                    cpnRadioGroups.Visibility = Visibility.Collapsed;
                }
                else
                {
                    cpnRadioGroups.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Event handler for CloseDockedPaneRequested app event.
        /// </summary>
        private void OnCloseDockedPaneRequested(DockPanelNames dockPanelNames)
        {
        }

        private void viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        private void OnCloseRadioManagementRequested(object payload)
        {
            // Closes only when the direct Parent is a Window; if the control is hosted inside
            // another element, the request does nothing.
            Window parentWindow = this.Parent as Window;
            parentWindow?.Close();
        }

        private void OnEndGrouplistEditModeRequested(object payload)
        {
            // Both group-list requests are delegated to the groups view, which owns the edit and
            // rename state.
            gvwGroups.EndEditMode();
        }

        private void OnRenameGroupRequested(Group group)
        {
            gvwGroups.PrepareRename(group);
        }

        /// <summary>
        /// Used to handle ActivityName changes when user selects a different settings page.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing event data.</param>
        private void ContentPane_PreviewGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Any pane receiving keyboard focus has focus sent to the status control, the same
            // target used after a module change and a resize.
            ctcStatus.Focus();
        }

        /// <summary>
        /// Event handler of RM Control size change when the shell window is resized.
        /// </summary>
        /// <param name="sender">The object who threw this event.</param>
        /// <param name="e">Event argument</param>
        private void RadioManagementControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            ctcStatus.Focus();
        }

        /// <summary>
        /// Runs as a class handler for every pane tab, so it has no instance state and reads the
        /// dock manager from the pane itself.
        /// </summary>
        private static void OnPaneTabItemPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var paneTab = sender as PaneTabItem;
            if (paneTab == null)
            {
                return;
            }

            var pane = paneTab.Pane;
            // Pinned panes and tabs without a pane return without marking the event handled, so
            // the normal tab click behaviour proceeds.
            if (pane == null || pane.IsPinned)
            {
                return;
            }

            // A click toggles the pane: a pane that is not the current flyout is flown out and
            // activated, while the current flyout is flown back in.
            if (pane != XamDockManager.GetDockManager(pane).CurrentFlyoutPane)
            {
                pane.ExecuteCommand(ContentPaneCommands.Flyout);
                pane.Activate();
            }
            else
            {
                pane.ExecuteCommand(ContentPaneCommands.FlyIn);
            }

            // Marking the event handled keeps later handlers that ignore handled events from also
            // processing this click.
            e.Handled = true;
        }
    }
}
