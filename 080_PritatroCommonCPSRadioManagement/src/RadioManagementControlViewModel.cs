/*
 * Acts as the shell view model of the client. It exposes one interaction request per dialog for
 * the view to bind to, wires the shared menu commands on CommandProxy, and turns aggregator events
 * from other modules into dialogs, navigation, help and the waiting indicator. The constructor
 * migrates saved settings and fills RuntimeInfo with server and credential state. ShowSettings and
 * HandleConnectResults read and write that static RuntimeInfo state: each connect outcome is
 * either saved, or handled by a recovery dialog chosen by failure reason, followed by a reconnect
 * and a recursive call. The static ViewMode is shared by every instance and refreshes the active
 * main module.
 */
using IncompatibilityHandler;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Win32;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.Common;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.CommonCore;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.Radio;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.Security.SamlCommonUtility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using System.Windows;
using Application = System.Windows.Forms.Application;
using Utility = Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Utility;

namespace Pritatro.CommonCPS.RadioManagement.Core
{
    /// <summary>
    /// Defines the <see cref="RadioManagementControlViewModel" />
    /// </summary>
    [Export]
    public class RadioManagementControlViewModel : CommonMainViewModel
    {
        // define _viewMode as static member swtiching to either search mode or group mode with visibility of media panel radio6.x
        private static GroupViewModes _viewMode;
        /// <summary>
        /// Defines the _waitingIndicatorVisibility
        /// </summary>
        private Visibility _waitingIndicatorVisibility = Visibility.Hidden;

        /// <summary>
        /// Defines the incompatibilityHandlerHelper
        /// </summary>
        public IncompatibilityHandlerHelper incompatibilityHandlerHelper = new IncompatibilityHandlerHelper();

        /// <summary>
        /// Initializes a new instance of the <see cref="RadioManagementControlViewModel"/> class.
        /// </summary>
        /// <param name="eventAggregator">The eventAggregator<see cref="IEventAggregator"/></param>
        [ImportingConstructor]
        public RadioManagementControlViewModel(IEventAggregator eventAggregator) : base(eventAggregator)
        {
            // Each request is raised by its matching On...Requested handler further down, and the
            // view binds to these properties to show the dialog. They are created before the event
            // subscriptions below, because those handlers call Raise on them.
            ShowConfirmationDialogRequest = new InteractionRequest<Confirmation>();
            ShowNotificationDialogRequest = new InteractionRequest<Notification>();
            ShowStartUpNotificationDialogRequest = new InteractionRequest<Notification>();
            ShowProgressRequest = new InteractionRequest<ProgressViewModel>();
            ShowProgressDialogRequest = new InteractionRequest<ProgressViewModel>();
            ShowRetryDialogRequest = new InteractionRequest<RetryConfirmation>();
            ShowSaveTemplateAsDialogRequest = new InteractionRequest<Template.SaveTemplateAsViewModel>();
            ShowSettingsDialogRequest = new InteractionRequest<SettingsViewModel>();
            ShowDBMigrationDialogRequest = new InteractionRequest<DBMigrationViewModel>();
            ShowClearDataDialogRequest = new InteractionRequest<ClearDataViewModel>();
            ShowRadioConversionDialogRequest = new InteractionRequest<RadioConversionViewModel>();
            ShowTemplateConversionDialogRequest = new InteractionRequest<TemplateConversionViewMode>();
            ShowSelectModifiedRadiosDialogRequest = new InteractionRequest<SeletcMofiiedRadioViewMode>();
            ShowTasksWindowRequest = new InteractionRequest<TasksViewModel>();
            UserLoginDialogRequest = new InteractionRequest<UserLoginViewModel>();
            ChangePasswordDialogRequest = new InteractionRequest<ChangePasswordViewModel>();
            ShowAboutDialogRequest = new InteractionRequest<AboutViewModel>();
            ShowUpdateLogSettingRequest = new InteractionRequest<UpdateLogSettingViewModel>();
            ShowErrorMessageRequest = new InteractionRequest<ErrorMessageViewModel>();

            // The commands are stored on the shared CommandProxy rather than on this instance, so
            // menus elsewhere can bind to them. The second delegate of each one decides whether it
            // is enabled.
            CommandProxy.ShowSettingsCommand = new DelegateCommand(ShowSettings, CanShowSettings);
            CommandProxy.PrintViewCommand = new DelegateCommand<object>(PrintView, CanPrintView);
            CommandProxy.PrintViewPreviewCommand = new DelegateCommand(PrintViewPreview, CanPrintViewPreview);
            CommandProxy.HelpCommand = new DelegateCommand(ShowHelpWindow, CanShowHelpWindow);
            CommandProxy.AboutCommand = new DelegateCommand(ShowAbout, CanShowAbout);
            CommandProxy.NavigateToMainModuleCommand = new DelegateCommand<string>(NavigateToMainModule, CanNavigateToMainModule);
            CommandProxy.NavigateToSetDebuggerCommand = new DelegateCommand(NavigateToSetDebugger, CanNavigateToSetDebugger);
            // ViewTasksCommand gets no predicate, so it is always enabled.
            CommandProxy.ViewTasksCommand = new DelegateCommand(ViewTasks);
            CommandProxy.ShowRadioConversionCommand = new DelegateCommand(ShowRadioConversion, CanShowRadioConversionDialog);
            CommandProxy.ShowTemplateConversionDialogCommand = new DelegateCommand(ShowTemplateConversion, CanShowTemplateConversionDialog);
            CommandProxy.ShowUpdateLogSettingCommand = new DelegateCommand<LogSetting>(ShowUpdateLogSetting, CanShowUpdateLogSetting);

            // Creates the InteractionFactory instance with the same aggregator. The rest of this
            // class reaches it through InteractionFactory.GetInstance().
            InteractionFactory.CreateInstance(eventAggregator);

            // Each subscription sends a published event to a private handler below. Most handlers
            // wrap the payload in a dialog view model and raise the matching interaction request.
            eventAggregator.GetEvent<GoToRadioDetailsRequestedEvent>().Subscribe(OnGoToRadioDetailsRequested);
            eventAggregator.GetEvent<GoToRadioReportsRequestedEvent>().Subscribe(OnGoToRadioReportsRequested);
            eventAggregator.GetEvent<ShowConfirmationDialogRequestedEvent>().Subscribe(OnShowConfirmationDialogRequested);
            eventAggregator.GetEvent<ShowNotificationDialogRequestedEvent>().Subscribe(OnShowNotificationDialogRequested);
            eventAggregator.GetEvent<ShowStartUpNotificationDialogRequestedEvent>().Subscribe(OnShowStartUpNotificationDialogRequested);
            eventAggregator.GetEvent<ShowProgressDialogRequestedEvent>().Subscribe(OnShowProgressDialogRequested);
            eventAggregator.GetEvent<ShowRetryDialogRequestedEvent>().Subscribe(OnShowRetryDialogRequested);
            eventAggregator.GetEvent<ShowSaveTemplateAsDialogRequestedEvent>().Subscribe(OnShowSaveTemplateAsDialogRequested);
            eventAggregator.GetEvent<ShowSettingsDialogRequestedEvent>().Subscribe(OnShowSettingsDialogRequested);
            eventAggregator.GetEvent<ShowDBMigrationDialogRequestedEvent>().Subscribe(OnShowDBMigrationDialogRequested);
            eventAggregator.GetEvent<ShowClearDataDialogRequestedEvent>().Subscribe(OnShowClearDataDialogRequested);
            eventAggregator.GetEvent<ShowRadioConversionDialogRequestedEvent>().Subscribe(OnShowRadioConversionDialogRequested);
            eventAggregator.GetEvent<ShowTemplateConversionDialogRequestedEvent>().Subscribe(OnShowTemplateConversionDialogRequested);
            eventAggregator.GetEvent<WaitingIndicatorVisibilityChangedEvent>().Subscribe(OnWaitingIndicatorVisibilityChanged);
            eventAggregator.GetEvent<UserLoginDialogRequestedEvent>().Subscribe(OnUserLoginDialogRequested);
            eventAggregator.GetEvent<ChangePasswordDialogRequestedEvent>().Subscribe(OnChangePasswordDialogRequested);
            eventAggregator.GetEvent<ShowHelpWindowRequestedEvent>().Subscribe(OnShowHelpWindowRequested);
            eventAggregator.GetEvent<ShowAboutDialogRequestedEvent>().Subscribe(OnShowAboutDialogRequested);
            eventAggregator.GetEvent<ShowRMSaveFileDialogRequestedEvent>().Subscribe(OnShowRMSaveFileDialogRequested);
            eventAggregator.GetEvent<ShowUpdateLogSettingRequestedEvent>().Subscribe(OnShowUpdateLogSettingRequest);
            eventAggregator.GetEvent<ShowErrorMessageDialogRequestedEvent>().Subscribe(OnShowErrorMessageDialogRequested);

            // for adapt change of screen resolution and display scale
            SystemEvents.DisplaySettingsChanged += SystemEvents_DisplaySettingsChanged;

            // Runs once per settings store. Upgrade pulls values from the earlier settings, and
            // the flag then stops it from running again. The port is read before Upgrade and
            // written back afterwards, so the current port survives the upgrade, and Save persists
            // both the port and the flag.
            if (!UserConfig.Settings.SettingUpgraded)
            {
                int lastPort = UserConfig.Settings.ServerPort;
                UserConfig.Settings.Upgrade();
                UserConfig.Settings.SettingUpgraded = true;
                UserConfig.Settings.ServerPort = lastPort;
                UserConfig.Settings.Save();
            }
            // RuntimeInfo starts from the saved server. A local host address or a positive Active
            // Directory check selects server credentials. Any other address starts in manual mode,
            // where a user name and password must be supplied.
            RuntimeInfo.ServerAddress = UserConfig.Settings.ServerAddress;
            RuntimeInfo.ServerPort = UserConfig.Settings.ServerPort;
            if (Utility.CheckIfLocalHost(RuntimeInfo.ServerAddress) || Utility.CheckIfActiveDirectory())
            {
                RuntimeInfo.AuthenticationMethodType = AuthMethod.ServerCredential.ToString();
            }
            else
            {
                RuntimeInfo.AuthenticationMethodType = AuthMethod.Manual.ToString();
            }
            // The working fields start equal to the active ones. HandleConnectResults copies new
            // values into them only after a successful connection.
            RuntimeInfo.WorkingAuthenticationMethodType = RuntimeInfo.AuthenticationMethodType;
            // Both credentials start empty and both connection flags start false, so the first
            // connect attempt begins with no stored identity.
            RuntimeInfo.SecurePassword = new SecureString();
            RuntimeInfo.WorkingSecurePassword = new SecureString();
            RuntimeInfo.UserName = string.Empty;
            RuntimeInfo.WorkingUserName = string.Empty;
            RuntimeInfo.IsConnected = false;
            RuntimeInfo.IsCurrentSessionConnected = false;

            // GetInstance(false) returns the accessor used throughout this class. The delegate
            // added here is called with an error code, and IncompatibilityHandler below acts only
            // on the client and server mismatch code.
            SharedServices.IServerAccessor serverAccessor = SharedServices.ServerAccessor.GetInstance(false);
            serverAccessor.IncompatiblityDetected = serverAccessor.IncompatiblityDetected + new SharedServices.IncompatibilityHandler(IncompatibilityHandler);
        }

        /// <summary>
        /// Gets the ShowConfirmationDialogRequest
        /// </summary>
        public InteractionRequest<Confirmation> ShowConfirmationDialogRequest { get; }
        
        /// <summary>
        /// Gets the ShowNotificationDialogRequest
        /// </summary>
        public InteractionRequest<Notification> ShowNotificationDialogRequest { get; }
        
        /// <summary>
        /// Gets the ShowStartUpNotificationDialogRequest
        /// </summary>
        public InteractionRequest<Notification> ShowStartUpNotificationDialogRequest { get; }

        /// <summary>
        /// Gets the ShowProgressRequest
        /// </summary>
        public InteractionRequest<ProgressViewModel> ShowProgressRequest { get; }

        /// <summary>
        /// Gets the ShowProgressDialogRequest
        /// </summary>
        public InteractionRequest<ProgressViewModel> ShowProgressDialogRequest { get; }
        
        /// <summary>
        /// Gets the ShowRetryDialogRequest
        /// </summary>
        public InteractionRequest<RetryConfirmation> ShowRetryDialogRequest { get; }
        
        /// <summary>
        /// Gets the ShowSaveTemplateAsDialogRequest
        /// </summary>
        public InteractionRequest<Template.SaveTemplateAsViewModel> ShowSaveTemplateAsDialogRequest { get; }
        
        /// <summary>
        /// Gets the ShowSettingsDialogRequest
        /// </summary>
        public InteractionRequest<SettingsViewModel> ShowSettingsDialogRequest { get; }
        
        /// <summary>
        /// Gets the ShowDBMigrationDialogRequest
        /// </summary>
        public InteractionRequest<DBMigrationViewModel> ShowDBMigrationDialogRequest { get; }
        
        /// <summary>
        /// Gets the ShowClearDataDialogRequest
        /// </summary>
        public InteractionRequest<ClearDataViewModel> ShowClearDataDialogRequest { get; }
        
        /// <summary>
        /// Gets the ShowRadioConversionDialogRequest
        /// </summary>
        public InteractionRequest<RadioConversionViewModel> ShowRadioConversionDialogRequest { get; }

        /// <summary>
        /// Gets the ShowTemplateConversionDialogRequest
        /// </summary>
        public InteractionRequest<TemplateConversionViewMode> ShowTemplateConversionDialogRequest { get; }
        
        /// <summary>
        /// Gets the ShowSelectModifiedRadiosDialogRequest
        /// </summary>
        public InteractionRequest<SeletcMofiiedRadioViewMode> ShowSelectModifiedRadiosDialogRequest { get; }

        /// <summary>
        /// Gets the ShowTasksWindowRequest
        /// </summary>
        public InteractionRequest<TasksViewModel> ShowTasksWindowRequest { get; private set; }

        /// <summary>
        /// Gets the UserLoginDialogRequest
        /// </summary>
        public InteractionRequest<UserLoginViewModel> UserLoginDialogRequest { get; }

        /// <summary>
        /// Gets the ChangePasswordDialogRequest
        /// </summary>
        public InteractionRequest<ChangePasswordViewModel> ChangePasswordDialogRequest { get; }

        /// <summary>
        /// Gets the ShowAboutDialogRequest
        /// </summary>
        public InteractionRequest<AboutViewModel> ShowAboutDialogRequest { get; }

        /// <summary>
        /// Gets the ShowUpdateLogSetting
        /// </summary>
        public InteractionRequest<UpdateLogSettingViewModel> ShowUpdateLogSettingRequest { get; }

        /// <summary>
        /// Gets the ShowErrorMessageRequest
        /// </summary>
        public InteractionRequest<ErrorMessageViewModel> ShowErrorMessageRequest { get; }

        /// <summary>
        /// Gets or sets the WaitingIndicatorVisibility
        /// </summary>
        public Visibility WaitingIndicatorVisibility
        {
            get
            {
                return _waitingIndicatorVisibility;
            }

            set
            {
                // Notifies only on a real change, so repeated identical values from
                // OnWaitingIndicatorVisibilityChanged do not raise PropertyChanged again.
                if (value != _waitingIndicatorVisibility)
                {
                    _waitingIndicatorVisibility = value;
                    RaisePropertyChanged(() => WaitingIndicatorVisibility);
                }
            }
        }

        /// <summary>
        /// Gets or sets the ViewMode
        /// </summary>
        public static GroupViewModes ViewMode
        {
            get
            {
                return _viewMode;
            }
            set
            {
                // Setting the same mode again does nothing, and no refresh follows.
                if (_viewMode != value)
                {
                    _viewMode = value;
                    // Copies the mode into LocalServiceUtility so local service calls see the same
                    // mode as the UI.
                    LocalServiceUtility.ViewMode = value;
                    // A static property cannot use the instance RaisePropertyChanged, so the
                    // StaticPropertyChanged event carries the change to bindings on the static
                    // property.
                    OnStaticPropertyChanged("ViewMode");

                    // Only the active main module is refreshed. For a module not listed, nothing
                    // is refreshed here.
                    switch (RuntimeInfo.ActiveMainModule)
                    {
                        case ModuleNames.Radio:
                            // For the radio module the control instance is refreshed and the
                            // search box cache is reloaded, so it matches the new mode.
                            RadioManagementControl.RefreshInstance();

                            RMSearchBox.LoadSearchCache();
                            break;
                        case ModuleNames.ASTROSystem:
                            // The other modules refresh through the static Refresh of the generic
                            // container base, closed over each module's own FilterOption type.
                            NavigatedContainerViewModelBase<Group, ASTROSystem.FilterOption>.Refresh();
                            break;
                        case ModuleNames.ASTROOtarProfile:
                            NavigatedContainerViewModelBase<Group, ASTROOtarProfile.FilterOption>.Refresh();
                            break;
                        case ModuleNames.ASTRODataProfile:
                            NavigatedContainerViewModelBase<Group, ASTRODataProfile.FilterOption>.Refresh();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the ActivedFieldUrl
        /// </summary>
        public string ActivedFieldUrl { get; set; }

        /// <summary>
        /// The ShowHelpWindow
        /// </summary>
        public void ShowHelpWindow()
        {
            // In CPS2_0 mode a field URL set through ActivedFieldUrl takes priority. When it is
            // null or empty, the local service's default help path is used. Other modes ask the
            // local service for the template help path.
            if (RuntimeInfo.ModeIdentifier == ModeIdentifier.CPS2_0)
            {
                string helpPath = (string.IsNullOrEmpty(this.ActivedFieldUrl)) ?
                    LocalServiceProxy.GetInstance().LocalService.GetHelpFilePath(null) : this.ActivedFieldUrl;
                OpenHelpDoc(helpPath);
            }
            else
            {
                string helpPath = LocalServiceProxy.GetInstance().LocalService.GetHelpFilePathForTemplate();
                OpenHelpDoc(helpPath);
            }
        }

        /// <summary>
        /// The CanShowHelpWindow
        /// </summary>
        /// <returns>The <see cref="bool"/></returns>
        public bool CanShowHelpWindow()
        {
            return true;
        }

        /// <summary>
        /// The OpenHelpDoc
        /// </summary>
        /// <param name="url">The url<see cref="string"/></param>
        public void OpenHelpDoc(string url = null)
        {
            // An empty path, or one that names no existing file, makes the call a no-op: no help
            // window is closed or opened.
            if (string.IsNullOrEmpty(url) || !System.IO.File.Exists(url))
            {
                return;
            }
            // Any help window already open is closed first, then help is shown for the fixed
            // product identifier. The url only decides whether this happens at all.
            ACPBrowser.Utility.CloseHelpWindowIfOpen();
            var CPS2ProductID = "#5da1b178";
            ACPBrowser.Utility.DisplayCPSHelpDITA(CPS2ProductID);
        }

        /// <summary>
        /// The ShowSettings
        /// </summary>
        public void ShowSettings()
        {
            // Open modules may veto leaving the current one (see
            // OfferCancellationBeforeChangingMainModule). A veto ends the method before the
            // settings dialog opens.
            if (OfferCancellationBeforeChangingMainModule())
            {
                return; //Cancelled by user
            }

            // The settings command returns a boxed bool. False is treated like closing the dialog,
            // so the splash screen is closed and no connection is attempted.
            if ((bool)ServiceProxy.CommandHandler.ShowSettingsDialogCommand.Execute())
            {
                //Try to connect new server
                if (!RuntimeInfo.IsCurrentSessionConnected)
                {
                    // Reached only while the session is not connected.
                    SharedServices.IServerAccessor serverAccessor = SharedServices.ServerAccessor.GetInstance(false);
                    // Local host and Active Directory both connect with server credentials and the
                    // stored user name and password. Any other address skips Connect and records
                    // InvalidIdentity, so HandleConnectResults goes straight to the login dialog.
                    if (Utility.CheckIfLocalHost(RuntimeInfo.ServerAddress))
                    {
                        RuntimeInfo.AuthenticationMethodType = AuthMethod.ServerCredential.ToString();
                        serverAccessor.Connect(RuntimeInfo.ServerAddress,
                           RuntimeInfo.ServerPort,
                            RuntimeInfo.ServerAddress,
                           RuntimeInfo.AuthenticationMethodType,
                           SynchronizationContext.Current,
                           RuntimeInfo.UserName,
                           RuntimeInfo.SecurePassword, false);
                    }
                    else if (Utility.CheckIfActiveDirectory())
                    {
                        RuntimeInfo.AuthenticationMethodType = AuthMethod.ServerCredential.ToString();
                        serverAccessor.Connect(RuntimeInfo.ServerAddress,
                            RuntimeInfo.ServerPort,
                            RuntimeInfo.ServerAddress,
                            RuntimeInfo.AuthenticationMethodType,
                            SynchronizationContext.Current,
                            RuntimeInfo.UserName,
                            RuntimeInfo.SecurePassword, false);
                    }
                    else
                    {
                        RuntimeInfo.AuthenticationMethodType = AuthMethod.Manual.ToString();
                        RuntimeInfo.ConnectionFailureReason = ConnectionFailureReasonID.InvalidIdentity;
                    }
                    // HandleConnectResults reads the outcome from RuntimeInfo. That outcome comes
                    // either from one of the Connect calls above or from the InvalidIdentity set
                    // for manual mode.
                    HandleConnectResults();
                }
            }
            else
            {
                SplashScreenHelper.Close();
            }
        }

        
        /// <summary>
        /// The show radio conversion
        /// </summary>
        public void ShowRadioConversion()
        {
            ServiceProxy.CommandHandler.ShowRadioConversionDialogCommand.Execute();
        }

        /// <summary>
        /// Whether can show radio conversion
        /// </summary>
        /// <returns>if can execute return true otherwise return false</returns>
        private bool CanShowRadioConversionDialog()
        {
            try
            {
                // Enabled only in CPS2_0 mode while the radio module shows its radios view. An
                // exception while reading runtime info is reported and disables the command.
                return RuntimeInfo.ModeIdentifier == ModeIdentifier.CPS2_0 &&
                       RuntimeInfo.ActiveMainModule == ModuleNames.Radio &&
                       RuntimeInfo.ActiveMainView == ViewNames.RADIOS_VIEW;
            }
            catch (Exception exception)
            {
                ExceptionHandler.Receive(exception);
                return false;
            }
        }

        /// <summary>
        /// The show template conversion dialog
        /// </summary>
        public void ShowTemplateConversion()
        {
            ServiceProxy.CommandHandler.ShowTemplateConversionDialogCommand.Execute();
        }

        /// <summary>
        /// Whether can show template conversion dialog
        /// </summary>
        /// <returns>if can execute return true otherwise return false</returns>
        private bool CanShowTemplateConversionDialog()
        {
            try
            {
                return false;
            }
            catch (Exception exception)
            {
                ExceptionHandler.Receive(exception);
                return false;
            }
        }

        /// <summary>
        /// The CanNavigateToMainModule
        /// </summary>
        /// <param name="mainMudule">The mainMudule<see cref="string"/></param>
        /// <returns>The <see cref="bool"/></returns>
        private bool CanNavigateToMainModule(string mainMudule)
        {
            // Navigation needs both a module name that matches the current mode and a live server
            // connection.
            SharedServices.IServerAccessor serverAccessor = SharedServices.ServerAccessor.GetInstance(false);
            return (ModuleNames.IsModuleNameMatched(mainMudule, RuntimeInfo.ModeIdentifier) && serverAccessor.IsConnected);
        }

        /// <summary>
        /// The NavigateToMainModule
        /// </summary>
        /// <param name="mainModule">The mainModule<see cref="string"/></param>
        private void NavigateToMainModule(string mainModule)
        {
            // The group list edit mode is ended before the navigation request is published, so the
            // edit state is closed before the module changes.
            EventAggregator.GetEvent<EndGrouplistEditModeRequestedEvent>().Publish(null);
            EventAggregator.GetEvent<NavigateToMainModuleRequestedEvent>().Publish(mainModule);
        }

        /// <summary>
        /// The CanNavigateToSetDebugger
        /// </summary>
        /// <returns>The <see cref="bool"/></returns>
        private bool CanNavigateToSetDebugger()
        {
            // Enabled only in CPS2_0 mode.
            return (RuntimeInfo.ModeIdentifier == ModeIdentifier.CPS2_0);

        }

        /// <summary>
        /// The NavigateToSetDebugger
        /// </summary>
        private void NavigateToSetDebugger()
        {
        }

    

        /// <summary>
        /// The ViewTasks
        /// </summary>
        private void ViewTasks()
        {
            ServiceProxy.CommandHandler.ViewProgressesCommand.Execute();
        }


        /// <summary>
        /// The SecureStringToString
        /// </summary>
        /// <param name="value">The value<see cref="SecureString"/></param>
        /// <returns>The <see cref="string"/></returns>
        private string SecureStringToString(SecureString value)
        {
            // Starts at IntPtr.Zero so the finally block always has a defined pointer.
            IntPtr valuePtr = IntPtr.Zero;
            try
            {
                // The secure contents are copied into an unmanaged Unicode buffer and read into a
                // managed string. The finally block zeroes and frees the buffer, so the unmanaged
                // copy is wiped even if reading throws.
                valuePtr = Marshal.SecureStringToGlobalAllocUnicode(value);
                return Marshal.PtrToStringUni(valuePtr);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(valuePtr);
            }
        }

        /// <summary>
        /// The OfferCancellationBeforeChangingMainModule
        /// </summary>
        /// <returns>The <see cref="bool"/></returns>
        private bool OfferCancellationBeforeChangingMainModule()
        {
            // Event handlers cannot return a value, so a one-element list is passed by reference
            // and any subscriber that wants to cancel sets element 0 to true. With no subscribers
            // the element stays false, and the module change goes ahead.
            List<bool> isCancelled = new List<bool> { false };
            EventAggregator.GetEvent<ActiveMainModuleChangingEvent>().Publish(isCancelled);
            return isCancelled[0];
        }

        /// <summary>
        /// The HandleConnectResults
        /// </summary>
        public void HandleConnectResults()
        {
            try
            {
                // When set true, the settings dialog has already been used with a new manual
                // account. The retry at the end then skips its own Connect call and only evaluates
                // RuntimeInfo again.
                bool directLogin = false;
                SharedServices.IServerAccessor serverAccessor = SharedServices.ServerAccessor.GetInstance(false);

                // Success path: the server is persisted, the credentials move to the working
                // fields, and the status is reported. The failure path picks a recovery step by
                // ConnectionFailureReason.
                if (RuntimeInfo.IsCurrentSessionConnected)
                {
                    // successfully connected, save settings
                    Utility.LogInfoToFilenEvent("Connection to server successfully with " + RuntimeInfo.AuthenticationMethodType.ToString(), LoggingLevel.DEBUG);
                    // If connect to another server
                    if (!string.Equals(UserConfig.Settings.ServerAddress, RuntimeInfo.ServerAddress.Trim(), StringComparison.OrdinalIgnoreCase)
                        || UserConfig.Settings.ServerPort != RuntimeInfo.ServerPort)
                    {
                        // A new server is a case-insensitive address mismatch against the trimmed
                        // runtime address, or a different port. For example, saved "HOST" against
                        // runtime "host " on the same port counts as the same server.
                        Utility.LogInfoToFilenEvent("Connected to a new server", LoggingLevel.DEBUG);
                        // With migration info present, the new server is saved and the user is
                        // told to restart. The application then starts a new instance of its own
                        // executable and kills the current process.
                        if (RuntimeInfo.DBMigrationInfo != null)
                        {
                            // after migration user config should be set to localhost 
                            UserConfig.Settings.ServerAddress = RuntimeInfo.ServerAddress;
                            UserConfig.Settings.ServerPort = RuntimeInfo.ServerPort;
                            UserConfig.Settings.Save();
                            InteractionFactory.GetInstance().ShowNotificationDialog(Pritatro.CommonCPS.ResourceRepository.Resources.RMC_DBMigration_Restart, Pritatro.CommonCPS.ResourceRepository.Resources.MessageBox_Title_Warning);
                            try
                            {
                                // Failures to start or kill are ignored. Either way the method
                                // returns without updating the working credentials.
                                Process.Start(Application.ExecutablePath); // to start new instance of application
                                Process.GetCurrentProcess().Kill(); //to kill current instance of application
                            }
                            catch
                            {
                                //Catch empty as nothing to do
                            }
                            return;
                        }
                        else
                        {
                            // Without migration, a move to another server sends the UI to the
                            // radio module.
                            InteractionFactory.GetInstance().Redirect(ModuleNames.Radio);
                        }
                    }
                    
                    // Saved for both a new and the same server, so the next start uses this
                    // address and port.
                    UserConfig.Settings.ServerAddress = RuntimeInfo.ServerAddress;
                    UserConfig.Settings.ServerPort = RuntimeInfo.ServerPort;
                    UserConfig.Settings.Save();

                    // IsConnected takes the session flag only here, after the settings have been
                    // persisted.
                    RuntimeInfo.WorkingAuthenticationMethodType = RuntimeInfo.AuthenticationMethodType;
                    RuntimeInfo.IsConnected = RuntimeInfo.IsCurrentSessionConnected;
                    Utility.LogInfoToFilenEvent("User Config saved", LoggingLevel.DEBUG);
           

                    // Non-manual authentication keeps no user name or password, so both the active
                    // and the working credentials are cleared.
                    if (!RuntimeInfo.AuthenticationMethodType.Equals(AuthMethod.Manual.ToString()))
                    {
                        RuntimeInfo.UserName = string.Empty;
                        if (RuntimeInfo.SecurePassword != null)
                        {
                            RuntimeInfo.SecurePassword.Clear();
                        }

                        RuntimeInfo.WorkingUserName = string.Empty;
                        if (RuntimeInfo.WorkingSecurePassword != null)
                        {
                            RuntimeInfo.WorkingSecurePassword.Clear();
                        }
                    }
                    else
                    {
                        // Manual login moves the credentials into the working fields. The password
                        // is copied before the active SecureString is cleared, so the working copy
                        // keeps its value.
                        RuntimeInfo.WorkingUserName = RuntimeInfo.UserName;

			            RuntimeInfo.WorkingSecurePassword = RuntimeInfo.SecurePassword.Copy();

                        RuntimeInfo.UserName = string.Empty;
			            if (RuntimeInfo.SecurePassword != null)
                        {
                            RuntimeInfo.SecurePassword.Clear();
                        }
                    }

                    Utility.LogInfoToFilenEvent("Runtime information (authtype) updated.", LoggingLevel.DEBUG);

                    // The status text uses the saved address upper-cased with the invariant
                    // culture, so "server01" becomes "SERVER01".
                    string serverName = UserConfig.Settings.ServerAddress;
                    InteractionFactory.GetInstance().ReportStatus(Pritatro.CommonCPS.ResourceRepository.Resources.RMC_Status_Connection + " " + serverName.ToUpper(CultureInfo.InvariantCulture));
                }
                else
                {
                    // Cases that return leave the client disconnected. The others fall through to
                    // the reconnect and recursive call at the end of this branch.
                    switch (RuntimeInfo.ConnectionFailureReason)
                    {
                        case ConnectionFailureReasonID.IncompatibleServerAndClient:
                            {
                                // The splash screen is hidden before each dialog in these cases
                                // and shown again before the reconnect.
                                SplashScreenHelper.Hide();
                                Utility.LogInfoToFilenEvent("Server/Client version incompatibility detected.", LoggingLevel.DEBUG);
                                // If the helper does not resolve the mismatch, the user goes back
                                // to the settings dialog. Closing that dialog ends the attempt
                                // with the splash screen closed.
                                if (!incompatibilityHandlerHelper.DetectAndHandleIncompatibility())
                                {
                                    Utility.LogInfoToFilenEvent("Autoupgrade is not proceeded, back to setting dialog", LoggingLevel.DEBUG);
                                    if (!ShowSettingDlgWithRuntimeInfo())
                                    {
                                        Utility.LogInfoToFilenEvent("User cancelled the setting dialog before server/client incompatibility is resolved", LoggingLevel.DEBUG);
                                        SplashScreenHelper.Close();
                                        return;  // when click X close directly quit.
                                    }
                                }
                            }
                            break;

                        case ConnectionFailureReasonID.NoIdentityDetected:
                        case ConnectionFailureReasonID.InvalidIdentity:
                            // The stored credentials are cleared before new ones are asked for.
                            RuntimeInfo.UserName = string.Empty;
                            if (RuntimeInfo.SecurePassword != null)
                            {
                                RuntimeInfo.SecurePassword.Clear();
                            }

                            UserLoginContext userLoginContext = new UserLoginContext();
                            userLoginContext.UserName = string.Empty;
                            userLoginContext.Password = new SecureString();
                            // Only NoIdentityDetected shows the timeout error text in the login
                            // dialog. InvalidIdentity opens the dialog with no message.
                            if (RuntimeInfo.ConnectionFailureReason != ConnectionFailureReasonID.InvalidIdentity)
                            {
                                userLoginContext.ExceptionMessage = ResourceHelper.GetCommonErrorMessageByID(CommonErrorCode.TimeoutException.ToString());
                            }
                            SplashScreenHelper.Hide();
                            InteractionFactory.GetInstance().LoginUserDialog(userLoginContext);
                            // A submitted login switches to manual authentication with a copy of
                            // the entered password, and the reconnect below uses these values.
                            if (userLoginContext.SubmitSuccess)
                            {
                                // then connect the new account again
                                RuntimeInfo.AuthenticationMethodType = AuthMethod.Manual.ToString();
                                RuntimeInfo.UserName = userLoginContext.UserName;
                                RuntimeInfo.SecurePassword = userLoginContext.Password.Copy();
                                Utility.LogInfoToFilenEvent("Username/password inputed.", LoggingLevel.DEBUG);
                            }
                            else
                            {
                                // when cancel the dialog, back to show setting dialog.
                                Utility.LogInfoToFilenEvent("User cancelled username input and back to setting dialog.", LoggingLevel.DEBUG);
                                SplashScreenHelper.Hide();
                                // A cancelled login returns to the settings dialog. Closing that
                                // dialog quits the attempt.
                                if (!ShowSettingDlgWithRuntimeInfo())
                                {
                                    SplashScreenHelper.Close();  // when click X close directly quit.
                                    return;
                                }
                                else
                                {
                                    // With manual authentication still selected, directLogin skips
                                    // Connect. If the session is still not connected, the
                                    // recursive call lands in this same case again as
                                    // InvalidIdentity.
                                    if (RuntimeInfo.AuthenticationMethodType.Equals(AuthMethod.Manual.ToString()))
                                    {
                                        // if another account is input again in the setting window, connect to server using new account info
                                        // Restore the reason to invalid identity, so that can connect again later.
                                        RuntimeInfo.ConnectionFailureReason = ConnectionFailureReasonID.InvalidIdentity;
                                        directLogin = true;
                                    }
                                }
                            }
                            break;

                        case ConnectionFailureReasonID.InactiveIdentity:
                            Utility.LogInfoToFilenEvent("Inactive user. Try to activate user.", LoggingLevel.DEBUG);
                            // An inactive account must change its password first. The context
                            // collects the current and new passwords from the dialog.
                            ChangePasswordContext changePasswordContext = new ChangePasswordContext();
                            SplashScreenHelper.Hide();
                            InteractionFactory.GetInstance().ChangePasswordDialog(changePasswordContext);
                            if (changePasswordContext.SubmitSuccess)
                            {
                                // The current password is made read-only before it is passed as
                                // the credential of the change call.
                                SecureString tempcurrentpassword = changePasswordContext.CurrentPassword;
                                tempcurrentpassword.MakeReadOnly();
                                try
                                {
                                    // The call receives both passwords as plain strings from
                                    // SecureStringToString, a fixed identifier, the server address
                                    // and port, a fixed server name, and the user name with the
                                    // read-only current password. The last argument is true.
                                    int changePasswordResult = serverAccessor.ChangePassword(
                                             SecureStringToString(changePasswordContext.CurrentPassword),
                                             SecureStringToString(changePasswordContext.NewPassword),
                                             "{8442AEE9-C610-4FEB-8577-2977C98C6DE2}",
                                             RuntimeInfo.AuthenticationMethodType,
                                             RuntimeInfo.ServerAddress,
                                             RuntimeInfo.ServerPort,
                                             "RMDiscoveryServer",
                                             RuntimeInfo.UserName,
                                             tempcurrentpassword, true);
                                    // Any nonzero result counts as failure and keeps the old
                                    // password. Zero stores a copy of the new password, so the
                                    // reconnect below uses it.
                                    if (changePasswordResult != 0)
                                    {
                                        Utility.LogInfoToFilenEvent("Change password func return negative value and failed. Return value is " + changePasswordResult.ToString(CultureInfo.InvariantCulture), LoggingLevel.DEBUG);
                                        InteractionFactory.GetInstance().ShowNotificationDialog(Pritatro.CommonCPS.ResourceRepository.Resources.RMC_ChangeRMUserPassword_ChangePasswordFailed, Pritatro.CommonCPS.ResourceRepository.Resources.Validator_MessageBox_Caption);
                                    }
                                    else
                                    {
                                        Utility.LogInfoToFilenEvent("Activate user successfully.", LoggingLevel.DEBUG);
                                        RuntimeInfo.SecurePassword = changePasswordContext.NewPassword.Copy();
                                    }
                                }
                                catch (Exception exception)
                                {
                                    // An exception gets the same failure message as a nonzero
                                    // result and is logged. The flow then continues to the
                                    // reconnect.
                                    InteractionFactory.GetInstance().ShowNotificationDialog(Pritatro.CommonCPS.ResourceRepository.Resources.RMC_ChangeRMUserPassword_ChangePasswordFailed, Pritatro.CommonCPS.ResourceRepository.Resources.Validator_MessageBox_Caption);
                                    Utility.LogExpToFilenEvent(exception, LoggingLevel.DEBUG, "HandConnectionResult");
                                    Utility.LogInfoToFilenEvent("Change password func causes exception before setting return value.", LoggingLevel.DEBUG);
                                }
                            }
                            else
                            {
                                // when cancel the dialog, back to show setting dialog.
                                Utility.LogInfoToFilenEvent("User decide not to active the account. Back to setting dialog", LoggingLevel.DEBUG);
                                SplashScreenHelper.Hide();
                                // Declining activation returns to the settings dialog. Closing
                                // that dialog quits the attempt.
                                if (!ShowSettingDlgWithRuntimeInfo())
                                {
                                    SplashScreenHelper.Close();  // when click X close directly quit.
                                    return;
                                }
                                RuntimeInfo.ConnectionFailureReason = ConnectionFailureReasonID.InvalidIdentity;  // this value has been changed into InactiveIndentity by server.
                                directLogin = true;
                            }
                            break;

                        case ConnectionFailureReasonID.NetworkEnvironmentIssue:
                            // The server counts as local if its address is local host, or if its
                            // short host name followed by "$" resolves through NameResolver.
                            bool isServerAddressLocal = false;
                            if (Utility.CheckIfLocalHost(RuntimeInfo.ServerAddress))
                            {
                                isServerAddressLocal = true;
                            }
                            else
                            {
                                try
                                {
                                    // The DNS host name is cut at the first dot, so a name of the
                                    // form first.second gives "first". A name with no dot is used
                                    // whole. Any lookup failure leaves the server treated as
                                    // remote.
                                    string hostName = Dns.GetHostEntry(RuntimeInfo.ServerAddress).HostName;
                                    int index = hostName.IndexOf(".", StringComparison.Ordinal);
                                    string netbiosName = (index >= 0) ? hostName.Substring(0, index) : hostName;
                                    isServerAddressLocal = NameResolver.IsNameResolveable(netbiosName + "$");
                                }
                                catch
                                { 
                                }
                            }

                            // A remote server falls back to asking for a user name and password.
                            // If they are entered, manual authentication is used for the
                            // reconnect.
                            if (!isServerAddressLocal)
                            {
                                Utility.LogInfoToFilenEvent("Server and client are not in same machine. Try UserName.", LoggingLevel.DEBUG);
                                UserLoginContext manualLoginContext = new UserLoginContext();
                                manualLoginContext.UserName = string.Empty;
                                manualLoginContext.Password = new SecureString();
                                SplashScreenHelper.Hide();
                                InteractionFactory.GetInstance().LoginUserDialog(manualLoginContext);
                                if (manualLoginContext.SubmitSuccess)
                                {
                                    RuntimeInfo.AuthenticationMethodType = AuthMethod.Manual.ToString();
                                    RuntimeInfo.UserName = manualLoginContext.UserName;
                                    RuntimeInfo.SecurePassword = manualLoginContext.Password.Copy();
                                    Utility.LogInfoToFilenEvent("User input username/pass after the windows credential connection failed.", LoggingLevel.DEBUG);
                                }
                                else
                                {
                                    Utility.LogInfoToFilenEvent("User decide not to input user name/password after the windows credential connection failed.", LoggingLevel.DEBUG);
                                    // Declining resets the method to server credentials before the
                                    // settings dialog. The reconnect then uses server credentials
                                    // unless the dialog changes the method.
                                    RuntimeInfo.AuthenticationMethodType = AuthMethod.ServerCredential.ToString();
                                    SplashScreenHelper.Hide();
                                    if (!ShowSettingDlgWithRuntimeInfo())
                                    {
                                        SplashScreenHelper.Close();  // when click X close directly quit.
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                // A local server reopens the settings dialog with a retry message.
                                // The reconnect keeps the current authentication method.
                                Utility.LogInfoToFilenEvent("Server and client are in same machine. Always try window's credential.", LoggingLevel.DEBUG);
                                // if users choice to retry, accept retry
                                SplashScreenHelper.Hide();
                                if (!ShowSettingDlgWithRuntimeInfo(Pritatro.CommonCPS.ResourceRepository.Resources.RMC_Try_Windows_Again))
                                {
                                    SplashScreenHelper.Close();  // when click X close directly quit.
                                    return;
                                }
                            }
                            break;
                        case ConnectionFailureReasonID.MigrationOnGoing:
                            // Migration in progress and server initializing only inform the user.
                            // They return without retrying and leave the client disconnected.
                            SplashScreenHelper.Hide();
                            InteractionFactory.GetInstance().ShowNotificationDialog(Pritatro.CommonCPS.ResourceRepository.Resources.DB_MIGRATION_ANOTHER_RMC_DOING_MIGRATION, Pritatro.CommonCPS.ResourceRepository.Resources.DB_Migration);
                            return;
                        case ConnectionFailureReasonID.ServerInitializing:
                            SplashScreenHelper.Hide();
                            InteractionFactory.GetInstance().ShowNotificationDialog(Pritatro.CommonCPS.ResourceRepository.Resources.DBUPGRADE_PROCESSING, Pritatro.CommonCPS.ResourceRepository.Resources.DB_Migration);
                            return;
                        case ConnectionFailureReasonID.NoCertificatesSection:
                        case ConnectionFailureReasonID.InvalidCertificatesSection:
                        case ConnectionFailureReasonID.NoValidCertificatesFound:
                            Utility.LogInfoToFilenEvent("Connection failed due to certificates problem. Back to setting dialog.", LoggingLevel.DEBUG);
                            // Each certificate reason maps to its own message, and
                            // InvalidCertificatesSection takes the default branch. Newlines are
                            // replaced with spaces before the message goes to the settings dialog.
                            string message;
                            switch (RuntimeInfo.ConnectionFailureReason)
                            {
                                case ConnectionFailureReasonID.NoCertificatesSection:
                                    message = Pritatro.CommonCPS.ResourceRepository.Resources.ConfiguredCertificateTypeNotFound;
                                    break;
                                case ConnectionFailureReasonID.NoValidCertificatesFound:
                                    message = Pritatro.CommonCPS.ResourceRepository.Resources.AmbiguousCertificatesFound;
                                    break;
                                default:
                                    message = Pritatro.CommonCPS.ResourceRepository.Resources.InvalidAppConfigCertificatesSection;
                                    break;
                            }
                            SplashScreenHelper.Hide();
                            if (!ShowSettingDlgWithRuntimeInfo(message.Replace(Environment.NewLine, " ")))
                            {
                                SplashScreenHelper.Close();  // when click X close directly quit.
                                return;
                            }
                            break;
                        default: // Unknown failure reason
                            // An unknown reason also returns to settings, with a generic message
                            // flattened to one line.
                            Utility.LogInfoToFilenEvent("Connection failed due to generic failure reason. Back to setting dialog.", LoggingLevel.DEBUG);
                            SplashScreenHelper.Hide();
                            if (!ShowSettingDlgWithRuntimeInfo(Pritatro.CommonCPS.ResourceRepository.Resources.RMC_FailedToConnectToServer.Replace(Environment.NewLine, " ")))
                            {
                                SplashScreenHelper.Close();  // when click X close directly quit.
                                return;
                            }
                            break;
                    }
                    // Shown again because every case that reaches here hid it for its dialog.
                    SplashScreenHelper.Show();
                    Utility.LogInfoToFilenEvent("Do the actual connection.", LoggingLevel.DEBUG);
                    // If a dialog above already connected the session, nothing more runs.
                    // Otherwise Connect runs unless directLogin is set, and the recursive call
                    // handles the new result. This repeats until a connection succeeds, a case
                    // returns, or a dialog is closed.
                    if (!RuntimeInfo.IsCurrentSessionConnected)
                    {
                        if (!directLogin)
                        {
                            // try again for the actual connection without setting window popup
                            serverAccessor.Connect(RuntimeInfo.ServerAddress,
                            RuntimeInfo.ServerPort,
                            RuntimeInfo.ServerAddress,
                            RuntimeInfo.AuthenticationMethodType,
                            SynchronizationContext.Current,
                            RuntimeInfo.UserName,
                            RuntimeInfo.SecurePassword, false);
                        }
                        HandleConnectResults();
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception in this chain is logged at error level and handed to
                // ExceptionHandler instead of reaching the caller.
                Utility.LogExpToFilenEvent(exception, LoggingLevel.ERROR, "HandleConenctResults");
                ExceptionHandler.Receive(exception);
            }
        }


        /// <summary>
        /// OnClosingWindow
        /// </summary>
        /// <returns>never quit truning value<see cref="bool"/></returns>
        public bool OnClosingWindow()
        {
            // Returns true to cancel closing only when batch operations are busy and the user
            // declines to discard them. In every other case it returns false and the window
            // closes.
            if (BatchOpManager.Instance.IsBusy)
            {
                if (!InteractionFactory.GetInstance().ShowConfirmationDialog(ResourceRepository.Resources.RMC_Confirmation_DiscardTasks, Pritatro.CommonCPS.ResourceRepository.Resources.RMC_Title_DiscardTasks))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Show setting dialog directly, no pre-warning
        /// </summary>
        /// <returns></returns>
        public bool ShowSettingWithNoWarning()
        {
            // Unlike ShowSettings, it offers no module-change veto, does not close the splash
            // screen and does not reconnect.
            return (bool)ServiceProxy.CommandHandler.ShowSettingsDialogCommand.Execute();
        }

        /// <summary>
        /// Show setting all the runtime along with the error message send back from server
        /// </summary>
        /// <param name="errorMessage"></param>
        private bool ShowSettingDlgWithRuntimeInfo(string errorMessage = "")
        {
            // The context holds the runtime server address and port plus the saved dealer info and
            // hidden-warning flags. An empty message leaves ExceptionMessage unset.
            SettingsContext settingsContext = new SettingsContext();
            settingsContext.Connection.Address = RuntimeInfo.ServerAddress;
            settingsContext.Connection.Port = RuntimeInfo.ServerPort;
            if (!String.IsNullOrEmpty(errorMessage))
            {
                settingsContext.ExceptionMessage = errorMessage;
            }
            settingsContext.DealerInfo.Left = Pritatro.CommonCPS.RadioManagement.Global.UserConfig.Settings.DealerInfoLeft;
            settingsContext.DealerInfo.Center = Pritatro.CommonCPS.RadioManagement.Global.UserConfig.Settings.DealerInfoMiddle;
            settingsContext.DealerInfo.Right = Pritatro.CommonCPS.RadioManagement.Global.UserConfig.Settings.DealerInfoRight;
            settingsContext.HiddenMessage.HiddenCapMaxRegisterWarningMessage = Pritatro.CommonCPS.RadioManagement.Global.UserConfig.Settings.HiddenWarningMessageCapacityMaxFeatureRegister;
            settingsContext.HiddenMessage.HiddenWarningMessageTemplateRadios = Pritatro.CommonCPS.RadioManagement.Global.UserConfig.Settings.HiddenWarningMessageTemplateRadios;
            // not saved by default
            settingsContext.IsSaved = false;
            // IsCancelled is reset before the dialog opens. The dialog's result is returned, and
            // callers treat false as the user closing it.
            RuntimeInfo.IsCancelled = false;
            return InteractionFactory.GetInstance().ShowSettingsDialog(settingsContext);
        }

        /// <summary>
        /// The PrintView
        /// </summary>
        /// <param name="parameter">The parameter<see cref="object"/></param>
        private void PrintView(object parameter)
        {
            EventAggregator.GetEvent<PrintCommandRequestedEvent>().Publish(null);
        }

        /// <summary>
        /// The ShowPrintPreview
        /// </summary>
        private void PrintViewPreview()
        {
            // The main view is disabled and a wait cursor is shown while the preview event is
            // published. The view is re-enabled after the using block ends the cursor.
            MainViewEnable = false;
            using (new WaitCursor())
            {
                EventAggregator.GetEvent<PrintPreviewCommandRequestedEvent>().Publish(null);
            }
            MainViewEnable = true;
        }

        /// <summary>
        /// The ShowAbout
        /// </summary>
        private void ShowAbout()
        {
            ServiceProxy.CommandHandler.ShowAboutDialogCommand.Execute();
        }

        /// <summary>
        /// The ShowUpdateLogSetting
        /// </summary>
        /// <param name="logSetting"> logSetting</param>
        private void ShowUpdateLogSetting(LogSetting logSetting)
        {
            try
            {
                ServiceProxy.CommandHandler.ShowUpdateLogSettingWindowCommand.Execute(logSetting);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        /// <summary>
        /// The CanShowSettings
        /// </summary>
        /// <returns>The <see cref="bool"/></returns>
        private bool CanShowSettings()
        {
            // Enablement comes from the shared command handler.
            return ServiceProxy.CommandHandler.ShowSettingsDialogCommand.CanExecute();
        }

        /// <summary>
        /// The CanPrintView
        /// </summary>
        /// <param name="parameter">The parameter<see cref="object"/></param>
        /// <returns>The <see cref="bool"/></returns>
        private bool CanPrintView(object parameter)
        {
            // Printing follows the same rule as preview.
            return CanPrintViewPreview();
        }

        /// <summary>
        /// The CanPrintViewPreview
        /// </summary>
        /// <returns>The <see cref="bool"/></returns>
        private bool CanPrintViewPreview()
        {
            bool hasItems = false;
            // Preview is allowed only on the radio module's radios view or the radio license
            // module's licenses view, and only when the active data context is an ICollectionView
            // whose source has at least one item.
            bool isRadioView = (RuntimeInfo.ActiveMainModule == ModuleNames.Radio && RuntimeInfo.ActiveMainView == ViewNames.RADIOS_VIEW)
                            || (RuntimeInfo.ActiveMainModule == ModuleNames.RadioLicense && RuntimeInfo.ActiveMainView == ViewNames.RL_LICENSES_VIEW);

            ICollectionView icv = RuntimeInfo.ActiveDataContext as ICollectionView;
            if (icv != null)
            {
                try
                {
                    System.Collections.IEnumerable ictms = icv.SourceCollection;
                    // Cast throws if the source is null or holds a non-UIModelBase item. The catch
                    // treats either as no items, so printing is disabled. An empty source also
                    // gives false.
                    List<UIModelBase> items = ictms.Cast<UIModelBase>().ToList();
                    if (items != null && items.Count > 0)
                    {
                        hasItems = true;
                    }
                }
                catch
                {
                    hasItems = false;
                }
            }
            return isRadioView && hasItems;
        }

        /// <summary>
        /// The CanShowAbout
        /// </summary>
        /// <returns>The <see cref="bool"/></returns>
        private bool CanShowAbout()
        {
            return ServiceProxy.CommandHandler.ShowAboutDialogCommand.CanExecute();
        }

        /// <summary>
        /// The CanShowUpdateLogSetting
        /// </summary>
        /// <param name="logSetting">The logSetting</param>
        /// <returns>The <see cref="bool"/></returns>
        public bool CanShowUpdateLogSetting(LogSetting logSetting)
        {
            return ServiceProxy.CommandHandler.ShowUpdateLogSettingWindowCommand.CanExecute(logSetting);
        }

        /// <summary>
        /// The StaticPropertyChanged
        /// </summary>
        public static event EventHandler<PropertyChangedEventArgs> StaticPropertyChanged;

        /// <summary>
        /// The OnStaticPropertyChanged
        /// </summary>
        /// <param name="propertyName">The propertyName<see cref="string"/></param>
        private static void OnStaticPropertyChanged(string propertyName)
        {
            // The sender is null because the property is static.
            StaticPropertyChanged?.Invoke(null, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Handle the display setting change event (either resolution, or scale)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            // send the event finally bubble to screen canvas
            EventAggregator.GetEvent<DisplaySettingsChangedEvent>().Publish(e);
        }

        /// <summary>
        /// The IncompatibilityHandler
        /// </summary>
        /// <param name="evt">The evt<see cref="CommonErrorCode"/></param>
        private void IncompatibilityHandler(CommonErrorCode evt)
        {
            // Only the client and server incompatibility code is handled. The work runs on the
            // application's dispatcher, so the helper and any dialogs run on the UI thread
            // whatever thread raised the callback.
            if (evt == CommonErrorCode.IncompatibleClientAndServer)
            {
                System.Windows.Application.Current.Dispatcher.Invoke(() =>
                {
                    // If the helper does not resolve the mismatch, ShowSettings runs, including
                    // its module-change veto and reconnect.
                    if (!incompatibilityHandlerHelper.DetectAndHandleIncompatibility())
                    {
                        ShowSettings();
                    }
                });
            }
        }

        /// <summary>
        /// The OnGoToRadioDetailsRequested
        /// </summary>
        /// <param name="payload">The payload<see cref="object"/></param>
        private void OnGoToRadioDetailsRequested(object payload)
        {
            RadioBase radio = payload as RadioBase;
            // Navigation parameters are key=value strings for the radio ID, serial number and UI
            // change indicator, such as "RadioID=42".
            List<string> navPara = new List<string>{ "RadioID=" + (radio.ID).ToString(),
                "SerialNumber=" + radio.SerialNumber /*if should redirect based on serial(ESN) number*/,
                "UIChangeIndicator=" + radio.UIChangeIndicator.ToString() }; // notify details to refresh when report locator decide to refresh
            try
            {
                // The radio is looked up on the server first. A null result or any
                // non-CommonException is raised as RadioHasBeenDeleted. A CommonException from the
                // lookup is rethrown unchanged. Navigation happens only if the lookup returns a
                // radio.
                Server.EntityModel.Radio serverRadio = SharedServices.ServerAccessor.GetInstance(true).GetRadioByDeviceUuid(radio.ID.Value, true);
                if (serverRadio == null)
                {
                    throw new CommonException(CommonErrorCode.RadioHasBeenDeleted, "radio has been deleted");
                }
            }
            catch (CommonException)
            {
                throw;
            }
            catch(Exception)
            {
                throw new CommonException(CommonErrorCode.RadioHasBeenDeleted, "radio has been deleted");
            }

            NavigationHelper.Go(ModuleNames.Radio, ViewNames.R_DETAILS_VIEW, navPara);
        }

        /// <summary>
        /// The OnGoToRadioReportsRequested
        /// </summary>
        /// <param name="payload">The payload<see cref="object"/></param>
        private void OnGoToRadioReportsRequested(object payload)
        {
            RadioBase radio = payload as RadioBase;
            // The reports parameters carry the ID and serial number but no UI change indicator,
            // and no server lookup is made first.
            List<string> navPara = new List<string>{"RadioID=" + (radio.ID).ToString(),
                "SerialNumber=" + radio.SerialNumber /*if should redirect based on serial(ESN) number*/
                };
            NavigationHelper.Go(ModuleNames.Radio, ViewNames.R_REPORTS_VIEW, navPara);
        }
        /// <summary>
        /// The OnShowConfirmationDialogRequested
        /// </summary>
        /// <param name="confirmation">The confirmation<see cref="Confirmation"/></param>
        private void OnShowConfirmationDialogRequested(Confirmation confirmation)
        {
            ShowConfirmationDialogRequest.Raise(confirmation);
        }

        /// <summary>
        /// The OnShowNotificationDialogRequested
        /// </summary>
        /// <param name="notification">The notification<see cref="Notification"/></param>
        private void OnShowNotificationDialogRequested(Notification notification)
        {
            ShowNotificationDialogRequest.Raise(notification);
        }

        /// <summary>
        /// The OnShowStartUpNotificationDialogRequested
        /// </summary>
        /// <param name="notification">The notification<see cref="Notification"/></param>
        private void OnShowStartUpNotificationDialogRequested(Notification notification)
        {
            ShowStartUpNotificationDialogRequest.Raise(notification);
        }

        /// <summary>
        /// The OnShowProgressDialogRequested
        /// </summary>
        /// <param name="progressContext">The progressContext<see cref="ProgressContext"/></param>
        private void OnShowProgressDialogRequested(ProgressContext progressContext)
        {
            // With IsShowProgressBar the progress dialog is raised. Otherwise the main view is
            // disabled around raising the plain progress request and re-enabled once Raise
            // returns.
            if (progressContext.IsShowProgressBar)
            {
                ShowProgressDialogRequest.Raise(new ProgressViewModel(EventAggregator, progressContext) { Title = progressContext.Title });
            }
            else
            {
                MainViewEnable = false;

                ShowProgressRequest.Raise(new ProgressViewModel(EventAggregator, progressContext) { Title = progressContext.Title });

                MainViewEnable = true;
            }
        }

        /// <summary>
        /// The OnShowRetryDialogRequested
        /// </summary>
        /// <param name="retryConfirmation">The RetryConfirmation<see cref="RetryConfirmation"/></param>
        private void OnShowRetryDialogRequested(RetryConfirmation retryConfirmation)
        {
            ShowRetryDialogRequest.Raise(retryConfirmation);
        }

        /// <summary>
        /// The OnShowSaveTemplateAsDialogRequested
        /// </summary>
        /// <param name="saveTemplateAsContext">The saveTemplateAsContext<see cref="SaveTemplateAsContext"/></param>
        private void OnShowSaveTemplateAsDialogRequested(SaveTemplateAsContext saveTemplateAsContext)
        {
            // Each dialog handler builds a new view model per request from the published context,
            // the shared aggregator and the command handler, titled with a resource string.
            ShowSaveTemplateAsDialogRequest.Raise(new Template.SaveTemplateAsViewModel(EventAggregator, ServiceProxy.CommandHandler, saveTemplateAsContext) { Title = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_SaveTemplateAsTitle });
        }

        /// <summary>
        /// The OnShowSettingsDialogRequested
        /// </summary>
        /// <param name="settingsContext">The settingsContext<see cref="SettingsContext"/></param>
        private void OnShowSettingsDialogRequested(SettingsContext settingsContext)
        {
            ShowSettingsDialogRequest.Raise(new SettingsViewModel(EventAggregator, ServiceProxy.CommandHandler, settingsContext) { Title = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_SettingTitle });
        }

        /// <summary>
        /// The OnShowDBMigrationDialogRequested
        /// </summary>
        /// <param name="migrationContext">The migrationContext<see cref="DBMigrationContext"/></param>
        private void OnShowDBMigrationDialogRequested(DBMigrationContext migrationContext)
        {
            // The migration and clear-data dialogs also receive the local service.
            ShowDBMigrationDialogRequest.Raise(new DBMigrationViewModel(EventAggregator, ServiceProxy.LocalService, ServiceProxy.CommandHandler, migrationContext) { Title = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_DBMigration});
        }

        /// <summary>
        /// The OnShowClearDataDialogRequested
        /// </summary>
        /// <param name="context">The context<see cref="ClearOldDBContext"/></param>
        private void OnShowClearDataDialogRequested(ClearOldDBContext context)
        {
            ShowClearDataDialogRequest.Raise(new ClearDataViewModel(EventAggregator, ServiceProxy.LocalService, ServiceProxy.CommandHandler, context) { Title = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_CLEAR_OLD_DATA });
        }

        /// <summary>
        /// The OnShowRadioConversionDialogRequested
        /// </summary>
        /// <param name="context">The context<see cref="RadioConversionContext"/></param>
        private void OnShowRadioConversionDialogRequested(RadioConversionContext context)
        {
            ShowRadioConversionDialogRequest.Raise(new RadioConversionViewModel(EventAggregator, ServiceProxy.CommandHandler, context) { Title = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_Radio_Conversion });
        }

        /// <summary>
        /// The OnShowTemplateConversionDialogRequested
        /// </summary>
        /// <param name="context">The context<see cref="TemplateConversionContext"/></param>
        private void OnShowTemplateConversionDialogRequested(TemplateConversionContext context)
        {
            ShowTemplateConversionDialogRequest.Raise(new TemplateConversionViewMode(EventAggregator, ServiceProxy.CommandHandler, context) { Title = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_Template_Conversion });
        }

        /// <summary>
        /// The payload is ignored, because the About dialog takes no context.
        /// </summary>
        private void OnShowAboutDialogRequested(object obj)
        {
            ShowAboutDialogRequest.Raise(new AboutViewModel(EventAggregator, ServiceProxy.CommandHandler) { Title = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_AboutTitle });
        }

        /// <summary>
        /// The OnUserLoginDialogRequested
        /// </summary>
        /// <param name="userLoginContext">The userLoginContext<see cref="UserLoginContext"/></param>
        private void OnUserLoginDialogRequested(UserLoginContext userLoginContext)
        {
            UserLoginDialogRequest.Raise(new UserLoginViewModel(EventAggregator, ServiceProxy.CommandHandler, userLoginContext) { Title = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_UserLoginTitle });
        }

        /// <summary>
        /// The OnChangePasswordDialogRequested
        /// </summary>
        /// <param name="changePasswordContext">The changePasswordContext<see cref="ChangePasswordContext"/></param>
        private void OnChangePasswordDialogRequested(ChangePasswordContext changePasswordContext)
        {
            ChangePasswordDialogRequest.Raise(new ChangePasswordViewModel(EventAggregator, ServiceProxy.CommandHandler, changePasswordContext) { Title = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_ChangePasswordTitle });
        }

        /// <summary>
        /// The OnWaitingIndicatorVisibilityChanged
        /// </summary>
        /// <param name="isVisibile">The isVisibile<see cref="bool"/></param>
        private void OnWaitingIndicatorVisibilityChanged(bool isVisibile)
        {
            // Showing the indicator disables the main view and hiding it enables the view again.
            // Hidden keeps the indicator's layout space instead of collapsing it.
            WaitingIndicatorVisibility = isVisibile ? Visibility.Visible : Visibility.Hidden;
            MainViewEnable = !isVisibile;
        }

        /// <summary>
        /// The OnShowHelpWindowRequested
        /// </summary>
        /// <param name="fieldPath">The fieldPath<see cref="string"/></param>
        private void OnShowHelpWindowRequested(string fieldPath)
        {
            // The local service resolves the help path for the field, and OpenHelpDoc then applies
            // its empty-path and existence check.
            string helpPath = LocalServiceProxy.GetInstance().LocalService.GetHelpFilePath(fieldPath);
            OpenHelpDoc(helpPath);
        }

        /// <summary>
        /// Shows a save dialog set up from the event parameter and writes the outcome back into
        /// that same object, so the publisher can read IsSuccess and FileName from what it sent.
        /// </summary>
        private void OnShowRMSaveFileDialogRequested(ShowRMSaveFileDialogEventParam param)
        {
            RMSaveFileDialog dialog = new RMSaveFileDialog();
            dialog.Filter = param.Filter; //For Csv
            dialog.Title = param.Title;
            dialog.FilterIndex = param.FilterIndex;
            dialog.FileName = param.FileName;
            dialog.InitialDirectory = param.InitialDirectory;

            // Success needs both an accepted dialog and a non-empty file name. Otherwise IsSuccess
            // is false and FileName keeps the value it was sent with.
            if (dialog.ShowDialog() && !string.IsNullOrEmpty(dialog.FileName))
            {
                param.IsSuccess = true;
                param.FileName = dialog.FileName;
            }
            else
            {
                param.IsSuccess = false;
            }
        }

        private void OnShowUpdateLogSettingRequest(LogSetting logSetting)
        {
            // The log setting from the event becomes the context of a new update dialog view
            // model.
            ShowUpdateLogSettingRequest.Raise(new UpdateLogSettingViewModel(EventAggregator, ServiceProxy.CommandHandler, logSetting) { Title = Pritatro.CommonCPS.ResourceRepository.Resources.CPS2_LogSetting });
        }

        private void OnShowErrorMessageDialogRequested(ErrorMessageContext errorMessageContext)
        {
            // Same pattern for error messages, titled with the error caption.
            ShowErrorMessageRequest.Raise(new ErrorMessageViewModel(EventAggregator, ServiceProxy.CommandHandler, errorMessageContext) { Title = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_Title_Error });
        }
    }
}
