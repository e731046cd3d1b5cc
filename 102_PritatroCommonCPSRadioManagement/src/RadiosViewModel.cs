/*
 * Backs the radio list screen, which shows a tree of groups (NavigationItems and
 * SelectedNavigationItem from the base class) beside a grid of radios for the selected group
 * (Items and SelectedItems). Most user actions are thin wrappers that hand the current selection
 * to the matching command on the shared ICommandHandler and pass any exception to
 * ExceptionHandler. The paired Can* methods ask the same handler, and many of them also require
 * the Radio module and RadiosView to be active. Dialogs are not opened directly. Other code
 * publishes a Show…Requested event carrying a context, and the subscribed handler builds the
 * dialog's view model and raises the matching InteractionRequest. OnNavigatedTo sets
 * RuntimeInfo.ActiveMainView and loads the group tree, so the view-gated commands can only enable
 * after it has run. After that, OnSelectedItemsCollectionChanged and OnPropertyChanged re-query
 * command states whenever the selection changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Converters;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.CommandProxies.CompositeCommand;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server;
using CommonDBConstants = Pritatro.CommonCPS.Server.CommonDBConstants;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.Regions;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    [Export]
    public class RadiosViewModel : NavigatedTableViewModelBase<Group, RadioBase>
    {
        #region field definitions

        /// <summary>
        /// Backing field for Groups. It is rebuilt in OnPropertyChanged whenever NavigationItems
        /// changes, and it is a separate collection from NavigationItems.
        /// </summary>
        private ObservableCollection<Group> _groups;
        /// <summary>
        /// Backing field for APXVisibility. It changes only through the property, which raises a
        /// notice only when the value actually differs.
        /// </summary>
        private Visibility _apxVisibility;

        private readonly RadiosViewWorkModeResolver _workModeResolver;
        /// <summary>
        /// Builds the composite commands in RegisterCommandsWithServerCheck. It is also passed into
        /// the schedule-job dialog's view model.
        /// </summary>
        private readonly ICompositeCommandBuilderFactory _compositeCommandBuilderFactory;

        /// <summary>
        /// Shared command handler taken from ServiceProxy. Most actions and Can* checks here
        /// delegate to it, passing SelectedItems, SelectedNavigationItem or a command parameter.
        /// </summary>
        private ICommandHandler _commandHandler;
        /// <summary>
        /// Local service from ServiceProxy. In this class it is handed only to the add-radio
        /// dialog's view model.
        /// </summary>
        private readonly ILocalService _localService;

        #endregion

        #region constructors

        /// <summary>
        /// Built by MEF for the radio list: the dialogs it raises, its own commands and the
        /// shell's toolbar commands (through CommandProxy) are made here, and the dialogs open
        /// when the interaction helper publishes their requests.
        /// </summary>
        [ImportingConstructor]
        public RadiosViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            _workModeResolver = new RadiosViewWorkModeResolver();
            _compositeCommandBuilderFactory = new CompositeCommandBuilderFactory();
            // The handler and the local service are read from ServiceProxy once, here. The
            // instance keeps these references for its lifetime and does not read ServiceProxy
            // again.
            _commandHandler = ServiceProxy.CommandHandler;
            _localService = ServiceProxy.LocalService;

            // The interaction requests are created before the event subscriptions at the end of
            // the constructor. Each subscribed handler raises one of these properties, so a
            // subscription made first could raise a null request.
            ShowAddRadioDialogRequest = new InteractionRequest<AddRadioViewModel>();
            ShowModifyCodeplugPasswordDialogRequest = new InteractionRequest<ModifyCodeplugPasswordViewModel>();
            ShowResetRadioPasswordDialogRequest = new InteractionRequest<ResetRadioPasswordViewModel>();
            ShowImportRadiosDialogRequest = new InteractionRequest<ImportRadiosViewModel>();
            ShowLanguagePacksDialogRequest = new InteractionRequest<ShowLanguagePacksViewModel>();
            ShowVAPacksDialogRequest = new InteractionRequest<ShowVAPacksViewModel>();
            ShowCACertificatesPacksDialogRequest = new InteractionRequest<ShowCACertificatesPacksViewModel>();
            ShowDVRSFilesPacksDialogRequest = new InteractionRequest<ShowDVRSFilesPacksViewModel>();
            ShowMismatchOptionsDialogRequest = new InteractionRequest<ShowMismatchOptionsViewModel>();
            ShowMoveDeviceDialogRequest = new InteractionRequest<MoveGroupViewModel>();
            ShowUpdateRadioDataDialogRequest = new InteractionRequest<UpdateRadioDataViewModel>();
            ShowAddModifyRadioPasswordDialogRequest = new InteractionRequest<ModifyCodeplugPasswordViewModel>();
            ShowResetIdentifiersDialogRequest = new InteractionRequest<ResetIdentifiersViewModel>();
            ShowScheduleJobDialogRequest = new InteractionRequest<ScheduleJobViewModel>();
            ShowSelectFirmwareDialogRequest = new InteractionRequest<SelectFirmwareViewModel>();
            ShowSelectRunningRadiosDialogRequest = new InteractionRequest<SelectRunningRadiosViewModel>();
            ShowSelectTemplateDialogRequest = new InteractionRequest<SelectTemplateViewModel>();
            ShowWiFiPasswordValidationDialogRequest = new InteractionRequest<WiFiPasswordValidationViewModel>();
            ShowSelectRadiosDialogRequest = new InteractionRequest<SelectRadiosViewModel>();
            ShowSelectWarningRadiostoScheduleJobDialogRequest = new InteractionRequest<SelectWarningRadiosViewModel>();
            ShowSelectProvisioningPackageDialogRequest = new InteractionRequest<SelectProvisioningPackageViewModel>();
            ShowSelectCodeplugVersionDialogRequest = new InteractionRequest<SelectCodeplugVersionViewModel>();
            ShowCopyPasteWarningContextDialogRequest = new InteractionRequest<CopyPasteWarningViewModel>();

            // These are the commands the radio view binds directly. Each pairs an action with a
            // Can* method. The selection-dependent ones are re-queried in
            // OnSelectedItemsCollectionChanged; a new selection-dependent command must be added
            // there too, or its enabled state goes stale.
            EditCodeplugCommand = new DelegateCommand(EditCodeplug, CanEditCodeplug);
            PrepareSelectTemplateCommand = new DelegateCommand(PrepareSelectTemplate, CanPrepareSelectTemplate);
            PrepareWiFiPasswordValidationCommand = new DelegateCommand(PrepareWiFiPasswordValidation, CanPrepareWiFiPasswordValidation);
            // These two commands take the radio from their command parameter rather than from
            // SelectedItems, and have no can-execute method, so they are always enabled.
            PrepareShowLanguagePacksDetailInfoCommand = new DelegateCommand<RadioBase>(PrepareShowLanguagePacksDetailInfo);
            PrepareShowVADetailInfoCommand = new DelegateCommand<RadioBase>(PrepareShowVAPacksDetailInfo);
            ChangeVRIDEntryFormatCommand = new DelegateCommand<string>(ChangeVRIDEntryFormat);
            // The new name arrives as the command parameter, so CanRenameGroup validates exactly
            // the text that RenameGroup will then submit.
            RenameGroupCommand = new DelegateCommand<string>(RenameGroup, CanRenameGroup);
            UpdateGroupCommand = new DelegateCommand<Group>(UpdateGroup, CanUpdateGroup);
            RefreshGroupCommand = new DelegateCommand<Group>(RefreshGroup, CanRefreshGroup);
            EnterEditModeCommand = new DelegateCommand(EnterEditMode);
            UpgradeCodeplugVersionCommand = new DelegateCommand(UpgradeCodeplugVersion, CanUpgradeCodeplugVersion);
            UpgradeLanguagePackCommnand = new DelegateCommand(UpgradeLanguagePackOnSelectedRadio, CanUpgradeLanguagePackOnSelectedRadio);
            PrepareModifyCodeplugPasswordCommand = new DelegateCommand(PrepareModifyCodeplugPassword, CanPrepareModifyCodeplugPassword);
            PrepareResetRadioPasswordCommand = new DelegateCommand(PrepareResetRadioPassword, CanPrepareResetRadioPassword);
            CopyRadioIdentityCommand = new DelegateCommand(CopyRadioIdentity, CanCopyRadioIdentity);
            PasteRadioIdentityCommand = new DelegateCommand(PasteRadioIdentity, CanPasteRadioIdentity);
            ExportRadiosGridToFileCommand = new DelegateCommand(ExportGridToFile, CanExportGridToFile);
            // Takes the radio from the command parameter and is always enabled; MSOtarNavigation
            // reads its ID and serial number.
            MSOtarNavigationCommand = new DelegateCommand<RadioBase>(MSOtarNavigation);

            // The shell's toolbar and menu commands; those that change the server's data are
            // disabled while the client is not connected.
            CommandProxy.PrepareAddRadioCommand = RegisterCommandsWithServerCheck(new List<System.Windows.Input.ICommand> { new DelegateCommand(PrepareAddRadio, CanPrepareAddRadio) });
            CommandProxy.AddGroupCommand = RegisterCommandsWithServerCheck(new List<System.Windows.Input.ICommand> { new DelegateCommand(AddGroup, CanAddGroup) });
            // Renaming only publishes an event, so this command skips the connection wrapper. The
            // export, move-device, import-file-to-grid and show-details commands below are also
            // registered as plain DelegateCommands.
            CommandProxy.PrepareRenameGroupCommand = new DelegateCommand(PrepareRenameGroup, CanPrepareRenameGroup);
            CommandProxy.DeleteGroupCommand = RegisterCommandsWithServerCheck(new List<System.Windows.Input.ICommand> { new DelegateCommand(DeleteGroup, CanDeleteGroup) });
            CommandProxy.CancelJobCommand = RegisterCommandsWithServerCheck(new List<System.Windows.Input.ICommand> { new DelegateCommand(CancelJob, CanCancelJob) });
            CommandProxy.CompleteJobCommand = RegisterCommandsWithServerCheck(new List<System.Windows.Input.ICommand> { new DelegateCommand(CompleteJob, CanCompleteJob) });
            CommandProxy.DeleteRadiosCommand = RegisterCommandsWithServerCheck(new List<System.Windows.Input.ICommand> { new DelegateCommand(DeleteRadios, CanDeleteRadios) });
            CommandProxy.DiscardChangesCommand = RegisterCommandsWithServerCheck(new List<System.Windows.Input.ICommand> { new DelegateCommand(DiscardChanges, CanDiscardChanges) });
            CommandProxy.ExportDVRSCommand = new DelegateCommand(ExportDVRS, CanExportDVRS);
            CommandProxy.ExportRadioCommand = new DelegateCommand(ExportRadio, CanExportRadio);
            // The parameter is an object array. MoveDevice reads index 0 as the radio and index 2
            // as the group it came from.
            CommandProxy.MoveDeviceCommand = new DelegateCommand<object[]>(MoveDevice, CanMoveDevice);
            CommandProxy.PrepareImportFileToGridCommand = new DelegateCommand(PrepareImportFileToGrid, CanPrepareImportFileToGrid);
            CommandProxy.PrepareImportRadiosCommand = RegisterCommandsWithServerCheck(new List<System.Windows.Input.ICommand> { new DelegateCommand(PrepareImportRadios, CanPrepareImportRadios) });
            CommandProxy.PrepareMoveDeviceCommand = RegisterCommandsWithServerCheck(new List<System.Windows.Input.ICommand> { new DelegateCommand(PrepareMoveDeivce, CanPrepareMoveDeivce) });
            CommandProxy.PrepareResetIdentifiersCommand = RegisterCommandsWithServerCheck(new List<System.Windows.Input.ICommand> { new DelegateCommand(PrepareResetIdentifiers, CanPrepareResetIdentifiers) });
            CommandProxy.PrepareScheduleJobCommand = RegisterCommandsWithServerCheck(new List<System.Windows.Input.ICommand> { new DelegateCommand(PrepareScheduleJob, CanPrepareScheduleJob) });
            CommandProxy.PrepareSelectFirmwareCommand = RegisterCommandsWithServerCheck(new List<System.Windows.Input.ICommand> { new DelegateCommand(PrepareSelectFirmware, CanPrepareSelectFirmware) });
            CommandProxy.PrepareUpdateRadioDataCommand = RegisterCommandsWithServerCheck(new List<System.Windows.Input.ICommand> { new DelegateCommand(PrepareUpdateRadioData, CanPrepareUpdateRadioData) });
            CommandProxy.PrepareSelectFlashPortCommand = RegisterCommandsWithServerCheck(new List<System.Windows.Input.ICommand> { new DelegateCommand(PrepareFlashPort, CanPrepareFlashPort) });
            CommandProxy.ShowRadioDetailsCommand = new DelegateCommand(ShowRadioDetails, CanShowRadioDetails);

            // Each event below is routed to one handler in the ITableView region. The dialog
            // handlers turn the event's context into a view model and raise the matching request.
            EventAggregator.GetEvent<GetGroupCollectionRequestedEvent>().Subscribe(OnGetGroupCollectionRequested);
            EventAggregator.GetEvent<ShowAddRadioDialogRequestedEvent>().Subscribe(OnShowAddRadioDialogRequested);
            EventAggregator.GetEvent<ShowModifyCodeplugPasswordRequestedEvent>().Subscribe(OnShowModifyCodeplugPasswordDialogRequested);
            EventAggregator.GetEvent<ShowResetRadioPasswordRequestedEvent>().Subscribe(OnShowResetRadioPasswordDialogRequested);
            EventAggregator.GetEvent<ShowImportRadiosDialogRequestedEvent>().Subscribe(OnShowImportRadiosDialogRequested);
            EventAggregator.GetEvent<ShowLanguagePacksDialogRequestedEvent>().Subscribe(OnShowLanguagePacksDialogRequested);
            EventAggregator.GetEvent<ShowVAPacksDialogRequestedEvent>().Subscribe(OnShowVAPacksDialogRequested);
            EventAggregator.GetEvent<ShowMismatchOptionsRequestedEvent>().Subscribe(OnShowMismatchOptionsDialogRequested);
            EventAggregator.GetEvent<ShowSelectGeneralPackageRequestedEvent>().Subscribe(OnShowSelectProvisioningPacakgeRequested);
            EventAggregator.GetEvent<ShowMoveDeviceDialogRequestedEvent>().Subscribe(OnShowMoveDeviceDialogRequested);
            EventAggregator.GetEvent<ShowUpdateRadioDataRequsetedEvent>().Subscribe(OnShowUpdateRadioDataDialogRequested);
            EventAggregator.GetEvent<ShowResetIdentifiersDialogRequestedEvent>().Subscribe(OnShowResetIdentifiersDialogRequested);
            EventAggregator.GetEvent<ShowScheduleJobDialogRequestedEvent>().Subscribe(OnShowScheduleJobDialogRequested);
            EventAggregator.GetEvent<ShowSelectFirmwareDialogRequestedEvent>().Subscribe(OnShowSelectFirmwareDialogRequested);
            EventAggregator.GetEvent<ShowCodeplugVersionRequestedEvent>().Subscribe(OnShowCodeplugVersionRequested);
            EventAggregator.GetEvent<ShowSelectRunningRadiosRequestedEvent>().Subscribe(OnShowSelectRunningRadiosDialogRequested);
            EventAggregator.GetEvent<ShowSelectTemplateDialogRequestedEvent>().Subscribe(OnShowSelectTemplateDialogRequested);
            EventAggregator.GetEvent<ShowWiFiPasswordValidationDialogRequestedEvent>().Subscribe(OnShowWiFiPasswordValidationDialogRequested);
            EventAggregator.GetEvent<ShowSelectRadiosDialogRequestedEvent>().Subscribe(OnShowSelectRadiosDialogRequested);
            EventAggregator.GetEvent<ShowSelectWarningRadiostoScheduleJobsDialogRequestedEvent>().Subscribe(OnShowSelectWarningRadiostoScheduleJobDialogRequested);
            EventAggregator.GetEvent<ShowCopyPasteWarningDialogRequestedEvent>().Subscribe(OnShowCopyPasteWarningContextDialogRequested);
            // Print and print-preview arrive as events rather than proxy commands. Their handlers
            // run only while this list is the active view.
            EventAggregator.GetEvent<PrintCommandRequestedEvent>().Subscribe(OnPrintCommandRequested);
            EventAggregator.GetEvent<PrintPreviewCommandRequestedEvent>().Subscribe(OnPrintPreviewCommandRequested);
            // Reloads the tree from the group service and re-announces the current selection; see
            // RefreshGroupsTreeRequested.
            EventAggregator.GetEvent<RefreshGroupsTree>().Subscribe(RefreshGroupsTreeRequested);
        }

        #endregion

        #region interaction requests and  properties
        /// <summary>
        /// Raised by OnShowAddRadioDialogRequested. Raise fires the request's Raised event with the
        /// new view model, and whatever in the view listens to that event shows the dialog.
        /// </summary>
        public InteractionRequest<AddRadioViewModel> ShowAddRadioDialogRequest { get; private set; }
        public InteractionRequest<ModifyCodeplugPasswordViewModel> ShowModifyCodeplugPasswordDialogRequest { get; private set; }
        public InteractionRequest<ResetRadioPasswordViewModel> ShowResetRadioPasswordDialogRequest { get; private set; }
        public InteractionRequest<ImportRadiosViewModel> ShowImportRadiosDialogRequest { get; private set; }
        public InteractionRequest<ShowLanguagePacksViewModel> ShowLanguagePacksDialogRequest { get; private set; }
        public InteractionRequest<ShowVAPacksViewModel> ShowVAPacksDialogRequest { get; private set; }
		public InteractionRequest<ShowCACertificatesPacksViewModel> ShowCACertificatesPacksDialogRequest { get; private set; }
        public InteractionRequest<ShowDVRSFilesPacksViewModel> ShowDVRSFilesPacksDialogRequest { get; private set; }
        public InteractionRequest<ShowMismatchOptionsViewModel> ShowMismatchOptionsDialogRequest { get; private set; }
        public InteractionRequest<MoveGroupViewModel> ShowMoveDeviceDialogRequest { get; private set; }
        public InteractionRequest<UpdateRadioDataViewModel> ShowUpdateRadioDataDialogRequest { get; private set; }
        /// <summary>
        /// Uses the same view model type as ShowModifyCodeplugPasswordDialogRequest, but is a
        /// separate request object with its own listeners.
        /// </summary>
        public InteractionRequest<ModifyCodeplugPasswordViewModel> ShowAddModifyRadioPasswordDialogRequest { get; private set; }
        public InteractionRequest<ResetIdentifiersViewModel> ShowResetIdentifiersDialogRequest { get; private set; }
        public InteractionRequest<ScheduleJobViewModel> ShowScheduleJobDialogRequest { get; private set; }
        public InteractionRequest<SelectFirmwareViewModel> ShowSelectFirmwareDialogRequest { get; private set; }
        public InteractionRequest<SelectRunningRadiosViewModel> ShowSelectRunningRadiosDialogRequest { get; private set; }
        public InteractionRequest<SelectTemplateViewModel> ShowSelectTemplateDialogRequest { get; private set; }
        public InteractionRequest<WiFiPasswordValidationViewModel> ShowWiFiPasswordValidationDialogRequest { get; private set; }
        public InteractionRequest<SelectRadiosViewModel> ShowSelectRadiosDialogRequest { get; private set; }
        public InteractionRequest<SelectWarningRadiosViewModel> ShowSelectWarningRadiostoScheduleJobDialogRequest { get; private set; }
        public InteractionRequest<SelectProvisioningPackageViewModel> ShowSelectProvisioningPackageDialogRequest { get; private set; }
        public InteractionRequest<SelectCodeplugVersionViewModel> ShowSelectCodeplugVersionDialogRequest { get; private set; }
        
        public InteractionRequest<CopyPasteWarningViewModel> ShowCopyPasteWarningContextDialogRequest { get; private set; } 

        /// <summary>
        /// Set only inside this class, from OnPropertyChanged. The inequality test compares
        /// references, so assigning any new collection instance always raises the notice.
        /// </summary>
        public ObservableCollection<Group> Groups
        {
            get { return _groups; }
            private set
            {
                if (_groups != value)
                {
                    _groups = value;
                    RaisePropertyChanged(() => Groups);
                }
            }

        }

        /// <summary>
        /// Public setter with a change check, so repeated assignments of the same Visibility raise
        /// no extra notices.
        /// </summary>
        public Visibility APXVisibility
        {
            get { return _apxVisibility; }
            set
            {
                if (_apxVisibility != value)
                {
                    _apxVisibility = value;
                    RaisePropertyChanged(() => APXVisibility);
                }
            }
        }
        #endregion

        #region commands and command handlers

        public DelegateCommand EditCodeplugCommand { get; private set; }

        public DelegateCommand PrepareSelectTemplateCommand { get; private set; }
        public DelegateCommand PrepareWiFiPasswordValidationCommand { get; private set; }

        public DelegateCommand<RadioBase> PrepareShowLanguagePacksDetailInfoCommand { get; private set; }
        public DelegateCommand<RadioBase> PrepareShowVADetailInfoCommand { get; private set; }
        /// <summary>
        /// Getter-only; the constructor assigns it once.
        /// </summary>
        public DelegateCommand<string> ChangeVRIDEntryFormatCommand { get; }
        



        public DelegateCommand<string> RenameGroupCommand { get; private set; }

        public DelegateCommand<Group> UpdateGroupCommand { get; private set; }

        public DelegateCommand<Group> RefreshGroupCommand { get; private set; }

        public DelegateCommand EnterEditModeCommand { get; set; }

        public DelegateCommand UpgradeCodeplugVersionCommand { get; set; }

        public DelegateCommand UpgradeLanguagePackCommnand { get; set; }

        public DelegateCommand PrepareModifyCodeplugPasswordCommand { get; set; }

        public DelegateCommand PrepareResetRadioPasswordCommand { get; set; }

        public DelegateCommand CopyRadioIdentityCommand { get; private set; }

        public DelegateCommand PasteRadioIdentityCommand { get; private set; } 

        #endregion

        #region lay command and command handlers

        /// <summary>
        /// Returns the same instance as EditCodeplugCommand, so enabling, disabling and execution
        /// are shared between both bindings.
        /// </summary>
        public DelegateCommand EditCommand
        {
            get { return EditCodeplugCommand; }
        }

        /// <summary>
        /// Getter-only; built in the constructor over ExportGridToFile and CanExportGridToFile.
        /// </summary>
        public DelegateCommand ExportRadiosGridToFileCommand { get; }
        #endregion
        public DelegateCommand<RadioBase> MSOtarNavigationCommand { get; private set; }

        #region private methods

        private void AddGroup()
        {
            try
            {
                // Ends any group edit in progress before the tree is replaced further down.
                EventAggregator.GetEvent<EndGrouplistEditModeRequestedEvent>().Publish(null);
                // The handler receives the selected group and returns the new one. The cast
                // expects a Group back.
                var group = (Group) _commandHandler.AddGroupCommand.Execute(SelectedNavigationItem);
                // The tree is reloaded and the new group is looked up again by ID, so the
                // selection points at an object inside the reloaded tree rather than at the
                // instance the handler returned.
                NavigationItems = ServiceContainer.Instance.GroupService.GetGroupsTree();
                SelectedNavigationItem = ServiceContainer.Instance.GroupService.FindGroup(group.ID);
                // Uses the same event as PrepareRenameGroup, asking listeners to start renaming
                // the group that was just created.
                EventAggregator.GetEvent<RenameGroupRequestedEvent>().Publish(SelectedNavigationItem);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void CancelJob()
        {
            try
            {
                // Like the other wrappers here, the whole selection goes to the handler in one
                // call. Any exception goes to ExceptionHandler instead of escaping to the command
                // invoker.
                _commandHandler.CancelJobCommand.Execute(SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

        }

        private void CompleteJob()
        {
            try
            {
                _commandHandler.CompleteJobCommand.Execute(SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

        }

        private void DeleteGroup()
        {
            try
            {
                // Ends any group edit in progress before the selected group can be removed.
                EventAggregator.GetEvent<EndGrouplistEditModeRequestedEvent>().Publish(null);
                // The parent's ID is read before deleting, because afterwards the selection moves
                // to the parent. A selected group with no Parent throws here, and the catch below
                // reports it.
                Guid? parentId = SelectedNavigationItem.Parent.ID;

                // The handler's result is cast to bool. On false the method returns without
                // reloading the tree or changing the selection.
                if (!(bool)_commandHandler.DeleteGroupCommand.Execute(SelectedNavigationItem))
                {
                    return;
                }
                NavigationItems = ServiceContainer.Instance.GroupService.GetGroupsTree();
                // FindGroup searches the freshly loaded tree, so the parent is selected as an
                // object from that tree.
                SelectedNavigationItem = ServiceContainer.Instance.GroupService.FindGroup(parentId);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void DeleteRadios()
        {
            try
            {
                _commandHandler.DeleteRadiosCommand.Execute(SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

        }

        private void DiscardChanges()
        {
            try
            {
                // The proxy's DiscardChanges command is served by the handler's
                // DiscardCodeplugCommand.
                _commandHandler.DiscardCodeplugCommand.Execute(SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

        }

        private void EditCodeplug()
        {
            try
            {
                _commandHandler.EditCodeplugCommand.Execute(SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

        }

        private void ExportDVRS()
        {
            try
            {
                _commandHandler.ExportDVRS_Command.Execute(SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

        }

        private void ExportRadio()
        {
            try
            {
                _commandHandler.ExportRadioCommand.Execute(SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

        }

        private void ExportGridToFile()
        {
            try
            {
                // With a selection, only the selected rows are exported; for example, 3 chosen out
                // of 50 exports 3. With nothing selected, all 50 rows in the grid's source are
                // exported.
                if (SelectedItems.Any())
                {
                    _commandHandler.ExportGridToFileCommand.Execute(SelectedItems);
                }
                else
                {
                    // SourceCollection is cast with as. If the grid's source is not an
                    // ObservableCollection<RadioBase>, the handler receives null.
                    _commandHandler.ExportGridToFileCommand.Execute(Items.SourceCollection as ObservableCollection<RadioBase>);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void MoveDevice(object[] parameters)
        {
            try
            {
                // Index 0 is cast with as, so a non-radio becomes null. The property access below
                // then throws, and the catch reports it.
                RadioBase device = parameters[0] as RadioBase;
                Group previousGroup = parameters[2] as Group;
                // Without a previous group at index 2, nothing is executed.
                if (previousGroup != null)
                {
                    // The move runs only when the radio's current group differs from the previous
                    // one. A drop back onto the same group does nothing.
                    if (device.CurentGroup.ID != previousGroup.ID)
                    {
                        _commandHandler.MoveDeviceCommand.Execute(parameters);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void PrepareAddRadio()
        {
            try
            {
                // Unlike most wrappers, this one passes the selected group rather than the
                // selected radios.
                _commandHandler.PrepareAddRadioCommand.Execute(SelectedNavigationItem);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

        }

        private void PrepareModifyCodeplugPassword()
        {
            try
            {
                _commandHandler.PrepareModifyCodeplugPasswordCommand.Execute(SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void PrepareResetRadioPassword()
        {
            try
            {
                _commandHandler.PrepareResetRadioPasswordCommand.Execute(SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void PrepareImportFileToGrid()
        {
            try
            {
                // Import into the grid is keyed on the selected group, not on the selected radios.
                _commandHandler.ImportFileToRadioGridCommand.Execute(SelectedNavigationItem);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

        }

        private void PrepareImportRadios()
        {
            try
            {
                _commandHandler.PrepareImportRadiosCommand.Execute(SelectedNavigationItem);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

        }

        private void PrepareMoveDeivce()
        {
            try
            {
                // Passes the full group tree along with the selected radios, so both reach the
                // handler's batch move step.
                _commandHandler.PrepareMoveDeviceBatchCommand.Execute(SelectedItems, NavigationItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

        }

        private void PrepareRenameGroup()
        {
            try
            {
                // Only publishes the rename event, with no handler call and no server access. This
                // is why its proxy command is not wrapped with the connection check.
                EventAggregator.GetEvent<RenameGroupRequestedEvent>().Publish(SelectedNavigationItem);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

        }

        private void PrepareResetIdentifiers()
        {
            try
            {
                _commandHandler.PrepareResetIndentifiersCommand.Execute(SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

        }

        private void PrepareScheduleJob()
        {
            try
            {
                _commandHandler.PrepareScheduleJobCommand.Execute(SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

        }

        private void PrepareSelectTemplate()
        {
            try
            {
                // Both the select-template and Wi-Fi validation steps receive the whole selection;
                // their dialogs come back through the subscribed Show…Requested events.
                _commandHandler.PrepareSelectTemplateCommand.Execute(SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

        }
        private void PrepareWiFiPasswordValidation()
        {
            try
            {
                _commandHandler.PrepareWiFiPasswordValidationCommand.Execute(SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

        }

        private void PrepareSelectFirmware()
        {
            try
            {
                _commandHandler.PrepareUpgradeFirmwareCommand.Execute(SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

        }

        private void UpgradeLanguagePackOnSelectedRadio()
        {
            try
            {
                _commandHandler.UpgradeLanguageInRadioCommand.Execute(SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

        }

        private void PrepareShowLanguagePacksDetailInfo(RadioBase radio)
        {
            try
            {
                _commandHandler.ShowLanguageDetailInfoCommand.Execute(radio);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

        }

        private void PrepareShowVAPacksDetailInfo(RadioBase radio)
        {
            try
            {
                _commandHandler.ShowVADetailInfoCommand.Execute(radio);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

        }

        private void PrepareUpdateRadioData()
        {
            try
            {
                _commandHandler.ASTROPrepareQueryUpdateRadioCommand.Execute(SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

        }

        private void PrepareFlashPort()
        {
            try
            {
                _commandHandler.AstroPrepareFlashPortCommand.Execute(SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

        }

        private void RenameGroup(string newGroupName)
        {
            try
            {
                // The handler renames the selected group using the name already accepted by
                // CanRenameGroup.
                _commandHandler.RenameGroupCommand.Execute(SelectedNavigationItem, newGroupName);

                // RefreshCommand comes from the base class and is run after the rename.
                RefreshCommand.Execute();

                // Raising NavigationItems makes OnPropertyChanged rebuild Groups from the group
                // service, so the new name appears in the bound tree.
                RaisePropertyChanged(() => NavigationItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void EnterEditMode()
        {
        }

        private void ShowRadioDetails()
        {
            try
            {
                // Passes the whole selection, although CanShowRadioDetails enables this only when
                // exactly one radio is selected.
                _commandHandler.ShowRadioDetailsCommand.Execute(SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void UpgradeCodeplugVersion()
        {
            try
            {
                // Starts the handler's codeplug-version selection step for the selection rather
                // than upgrading in one call.
                _commandHandler.PrepareSelectCodeplugVersionCommand.Execute(SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void CopyRadioIdentity()
        {
            try
            {
                // The handler copies the identity of the selected radios.
                _commandHandler.CopyRadioIdentityCommand.Execute(SelectedItems);
                // The paste command is re-queried right after the copy, so its enabled state
                // updates without waiting for a selection change.
                PasteRadioIdentityCommand.RaiseCanExecuteChanged();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void PasteRadioIdentity()
        {
            try
            {
                _commandHandler.PasteRadioIdentityCommand.Execute(SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void UpdateGroup(Group group)
        {
            try
            {
                _commandHandler.UpdateGroupCommand.Execute(group);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void RefreshGroup(Group selectedGroup)
        {
            try
            {
                // The handler's result is cast with as. A result that is not an
                // ObservableCollection<Group> leaves NavigationItems null.
                NavigationItems = _commandHandler.RefreshGroupCommand.Execute() as ObservableCollection<Group>;
                // The previously selected group is found again by ID in the refreshed tree. A null
                // parameter throws here and is reported by the catch.
                SelectedNavigationItem = ServiceContainer.Instance.GroupService.FindGroup(selectedGroup.ID);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void ChangeVRIDEntryFormat(string formatValue)
        {
            // Stores the command parameter as given, without the upper-casing applied in
            // OnNavigatedTo.
            RadioVRIDEntryFormat = formatValue;
            foreach (RadioBase item in Items)
            {
                ASTRORadio ar = (ASTRORadio)item;
                RadioBase rb = item;
                // Raises a "VRID" change on every row in the grid, so bindings re-read VRID under
                // the new format.
                rb.InvokeRaisePropertyChanged("VRID");
            }
        }

        private string _radioVRIDEntryFormat;

        /// <summary>
        /// OnNavigatedTo seeds this from user settings in upper case; ChangeVRIDEntryFormat
        /// replaces it with the command parameter.
        /// </summary>
        public string RadioVRIDEntryFormat
        {
            get { return _radioVRIDEntryFormat; }
            set
            {
                if (_radioVRIDEntryFormat != value)
                {
                    _radioVRIDEntryFormat = value;
                    RaisePropertyChanged("RadioVRIDEntryFormat");
                }
            }
        }

        private void MSOtarNavigation(RadioBase radio)
        {
            try
            {
                List<string> parameters = new List<string>();
                // Parameters are passed as name=value strings. The radio's ID is sent in its
                // default string form.
                parameters.Add("RadioID=" + radio.ID.ToString());
                // The serial number goes through UrlEncode so that characters in it cannot break
                // the parameter string.
                parameters.Add("SerialNumber=" + this.UrlEncode(radio.SerialNumber));
                // Navigates to the ASTRO_RadioDetailsView in the ASTROOtarProfile target with the
                // two parameters above.
                NavigationHelper.Go("ASTROOtarProfile", "ASTRO_RadioDetailsView", parameters);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }
        private bool CanAddGroup()
        {
            try
            {
                // Enabled only while the Radio module and RadiosView are active. The handler then
                // decides based on the selected group.
                return (RuntimeInfo.ActiveMainModule == "Radio" && RuntimeInfo.ActiveMainView == "RadiosView"
                    && _commandHandler.AddGroupCommand.CanExecute(SelectedNavigationItem));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }

        }

        private bool CanCancelJob()
        {
            try
            {
                // Unlike CanCompleteJob, this does not check the active module or view. Only the
                // handler's answer for the current selection counts.
                return (_commandHandler.CancelJobCommand.CanExecute(SelectedItems));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }

        }

        private bool CanCompleteJob()
        {
            try
            {
                return (RuntimeInfo.ActiveMainModule == "Radio" && RuntimeInfo.ActiveMainView == "RadiosView"
                    && _commandHandler.CompleteJobCommand.CanExecute(SelectedItems));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }

        }

        private bool CanDeleteGroup()
        {
            try
            {
                return (RuntimeInfo.ActiveMainModule == "Radio" && RuntimeInfo.ActiveMainView == "RadiosView"
                    && _commandHandler.DeleteGroupCommand.CanExecute(SelectedNavigationItem));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }

        }

        private bool CanDeleteRadios()
        {
            try
            {
                return (_commandHandler.DeleteRadiosCommand.CanExecute(SelectedItems));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }

        }

        private bool CanDiscardChanges()
        {
            try
            {
                return (_commandHandler.DiscardCodeplugCommand.CanExecute(SelectedItems));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }

        }

        private bool CanEditCodeplug()
        {
            try
            {
                // No module or view check; the edit command's state depends only on the handler
                // and the selection.
                return (_commandHandler.EditCodeplugCommand.CanExecute(SelectedItems));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }

        }

        private bool CanExportDVRS()
        {
            try
            {
                return (RuntimeInfo.ActiveMainModule == "Radio" && RuntimeInfo.ActiveMainView == "RadiosView"
                    && _commandHandler.ExportDVRS_Command.CanExecute(SelectedItems));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }

        }

        private bool CanExportRadio()
        {
            try
            {
                return (RuntimeInfo.ActiveMainModule == "Radio" && RuntimeInfo.ActiveMainView == "RadiosView"
                    && _commandHandler.ExportRadioCommand.CanExecute(SelectedItems));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }

        }

        private bool CanExportGridToFile()
        {
            try
            {
                // The check uses the whole grid source, not the selection. While Items is null,
                // the null-conditional makes the handler receive null.
                ObservableCollection<RadioBase> items = Items?.SourceCollection as ObservableCollection<RadioBase>;
                return (_commandHandler.ExportGridToFileCommand.CanExecute(items));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private bool CanPrepareModifyCodeplugPassword()
        {
            try
            {
                return (RuntimeInfo.ActiveMainModule == "Radio" && RuntimeInfo.ActiveMainView == "RadiosView"
                    && _commandHandler.PrepareModifyCodeplugPasswordCommand.CanExecute(SelectedItems));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private bool CanPrepareResetRadioPassword()
        {
            try
            {
                return (RuntimeInfo.ActiveMainModule == "Radio" && RuntimeInfo.ActiveMainView == "RadiosView"
                    && _commandHandler.PrepareResetRadioPasswordCommand.CanExecute(SelectedItems));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private bool CanPrepareAddRadio()
        {
            try
            {
                return (RuntimeInfo.ActiveMainModule == "Radio" && RuntimeInfo.ActiveMainView == "RadiosView"
                    && _commandHandler.PrepareAddRadioCommand.CanExecute(SelectedItems));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }

        }

        private bool CanPrepareImportFileToGrid()
        {
            try
            {
                return (RuntimeInfo.ActiveMainModule == "Radio" && RuntimeInfo.ActiveMainView == "RadiosView"
                    && _commandHandler.ImportFileToRadioGridCommand.CanExecute(SelectedNavigationItem));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }

        }

        private bool CanPrepareImportRadios()
        {
            try
            {
                return (RuntimeInfo.ActiveMainModule == "Radio" && RuntimeInfo.ActiveMainView == "RadiosView"
                    && _commandHandler.PrepareImportRadiosCommand.CanExecute(SelectedItems));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }

        }

        private bool CanPrepareRenameGroup()
        {
            try
            {
                // Needs a selected group with a non-null ID other than Guid.Empty. With no
                // selected group, the property access throws and the catch returns false.
                return (RuntimeInfo.ActiveMainModule == "Radio" && RuntimeInfo.ActiveMainView == "RadiosView")
                    && (SelectedNavigationItem.ID != null && SelectedNavigationItem.ID != Guid.Empty);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }

        }

        private bool CanPrepareResetIdentifiers()
        {
            try
            {
                return (RuntimeInfo.ActiveMainModule == "Radio" && RuntimeInfo.ActiveMainView == "RadiosView"
                    && _commandHandler.PrepareResetIndentifiersCommand.CanExecute(SelectedItems));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }

        }

        private bool CanPrepareScheduleJob()
        {
            try
            {
                return (RuntimeInfo.ActiveMainModule == "Radio" && RuntimeInfo.ActiveMainView == "RadiosView"
                    && _commandHandler.PrepareScheduleJobCommand.CanExecute(SelectedItems));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }

        }

        private bool CanPrepareSelectTemplate()
        {
            try
            {
                return (_commandHandler.PrepareSelectTemplateCommand.CanExecute(SelectedItems));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }

        }

        private bool CanPrepareWiFiPasswordValidation()
        {
            try
            {
                return (_commandHandler.PrepareWiFiPasswordValidationCommand.CanExecute(SelectedItems));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }

        }

        private bool CanPrepareSelectFirmware()
        {
            try
            {
                return (RuntimeInfo.ActiveMainModule == "Radio" && RuntimeInfo.ActiveMainView == "RadiosView"
                    && _commandHandler.PrepareUpgradeFirmwareCommand.CanExecute(SelectedItems));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }

        }

        private bool CanUpgradeLanguagePackOnSelectedRadio()
        {
            // Asks the handler about the current selection directly, with no module or view check.
            return (_commandHandler.UpgradeLanguageInRadioCommand.CanExecute(SelectedItems));
        }

        private bool CanPrepareUpdateRadioData()
        {
            try
            {
                return (RuntimeInfo.ActiveMainModule == "Radio" && RuntimeInfo.ActiveMainView == "RadiosView"
                    && _commandHandler.ASTROPrepareQueryUpdateRadioCommand.CanExecute(SelectedItems));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }

        }

        private bool CanPrepareFlashPort()
        {
            try
            {
                return (RuntimeInfo.ActiveMainModule == "Radio" && RuntimeInfo.ActiveMainView == "RadiosView"
                    && _commandHandler.AstroPrepareFlashPortCommand.CanExecute(SelectedItems));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }

        }

        private bool CanRenameGroup(string newGroupName)
        {
            try
            {
                String message = String.Empty;
                // ValidateGroupName fills message with the reason when the name is rejected.
                if (!ServiceContainer.Instance.GroupService.ValidateGroupName(SelectedNavigationItem, newGroupName, out message))
                {
                    // The notification is shown from inside the can-execute check, so it appears
                    // each time the check runs with a rejected name.
                    InteractionFactory.GetInstance().ShowNotificationDialog(message, Resources.Validator_MessageBox_Caption);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private bool CanShowRadioDetails()
        {
            try
            {
                // Exactly one selected radio is required. For example, 0 or 2 selected radios give
                // false even in RadiosView.
                return (RuntimeInfo.ActiveMainModule == "Radio" && RuntimeInfo.ActiveMainView == "RadiosView"
                        && SelectedItems.Count == 1);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private bool CanMoveDevice(object[] parameters)
        {
            try
            {
                // The same object array that MoveDevice later reads is what the handler checks.
                return (RuntimeInfo.ActiveMainModule == "Radio" && RuntimeInfo.ActiveMainView == "RadiosView"
                    && _commandHandler.MoveDeviceCommand.CanExecute(parameters));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }

        }

        private bool CanPrepareMoveDeivce()
        {
            try
            {
                // Checks with both the selection and the full tree, the same pair
                // PrepareMoveDeivce passes on.
                return (RuntimeInfo.ActiveMainModule == "Radio" && RuntimeInfo.ActiveMainView == "RadiosView"
                    && _commandHandler.PrepareMoveDeviceBatchCommand.CanExecute(SelectedItems, NavigationItems));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }

        }

        private bool CanUpgradeCodeplugVersion()
        {
            try
            {
                return (_commandHandler.PrepareSelectCodeplugVersionCommand.CanExecute(SelectedItems));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private bool CanCopyRadioIdentity()
        {
            try
            {
                return (_commandHandler.CopyRadioIdentityCommand.CanExecute(SelectedItems));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private bool CanPasteRadioIdentity()
        {
            try
            {
                return (_commandHandler.PasteRadioIdentityCommand.CanExecute(SelectedItems));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private bool CanUpdateGroup(Group group)
        {
            try
            {
                // The group parameter is ignored; the handler's check takes no argument.
                return (_commandHandler.UpdateGroupCommand.CanExecute());
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private bool CanRefreshGroup(Group selectedGroup)
        {
            try
            {
                // The parameter is ignored here as well; RefreshGroup uses it only for
                // reselection.
                return (_commandHandler.RefreshGroupCommand.CanExecute());
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        #endregion

        #region implements of ITableView

        /// <summary>
        /// End the edit group tree event
        /// </summary>
        public void EndEditGroupTree()
        {
            // Publishes the same end-edit event that AddGroup and DeleteGroup publish first, with
            // a null payload.
            EventAggregator.GetEvent<EndGrouplistEditModeRequestedEvent>().Publish(null);
        }

        private void OnGetGroupCollectionRequested(List<ObservableCollection<Group>> groupCollectionContainer)
        {
            // The requester passes in an empty list and reads it back after publishing, which
            // gives it this view's tree. The hard cast requires NavigationItems to be an
            // ObservableCollection<Group>.
            groupCollectionContainer.Add((ObservableCollection<Group>)NavigationItems);
        }

        private void OnShowAddRadioDialogRequested(AddRadioContext addRadioContext)
        {
            // The add-radio dialog is the only one built with the local service as well as the
            // event aggregator, the handler and the context.
            ShowAddRadioDialogRequest.Raise(new AddRadioViewModel(this.EventAggregator, this._localService, _commandHandler, addRadioContext) { Title = Resources.RMC_Title_NewRadio });
        }

        private void OnShowModifyCodeplugPasswordDialogRequested(ModifyCodeplugPasswordContext modifyContext)
        {
            ShowModifyCodeplugPasswordDialogRequest.Raise(new ModifyCodeplugPasswordViewModel(this.EventAggregator, this._commandHandler, modifyContext) { Title = Resources.RMC_Title_ModifyCodeplugPassword });
        }

        private void OnShowResetRadioPasswordDialogRequested(ResetRadioPasswordContext resetRadioPasswordContext)
        {
            ShowResetRadioPasswordDialogRequest.Raise(new ResetRadioPasswordViewModel(this.EventAggregator, this._commandHandler, resetRadioPasswordContext) { Title = Resources.RMC_Title_ResetRadioPassword });
        }

        private void OnShowImportRadiosDialogRequested(ImportRadiosContext importRadiosContext)
        {
            ShowImportRadiosDialogRequest.Raise(new ImportRadiosViewModel(this.EventAggregator, this._commandHandler, importRadiosContext) { Title = Resources.RMC_Title_ImportRadios });
        }

        private void OnShowLanguagePacksDialogRequested(ShowLanguagePacksContext showLanguagePacksContext)
        {
            ShowLanguagePacksDialogRequest.Raise(new ShowLanguagePacksViewModel(this.EventAggregator, this._commandHandler, showLanguagePacksContext) { Title = Resources.RMC_Title_ShowLPDetails });
        }

        private void OnShowVAPacksDialogRequested(ShowVAPacksContext showVAPacksContext)
        {
            ShowVAPacksDialogRequest.Raise(new ShowVAPacksViewModel(this.EventAggregator, this._commandHandler, showVAPacksContext) { Title = Resources.RMC_Title_ShowVADetails });
        }

        private void OnShowMismatchOptionsDialogRequested(ShowMismatchOptionsContext showMismatchOptionsContext)
        {
            ShowMismatchOptionsDialogRequest.Raise(new ShowMismatchOptionsViewModel(this.EventAggregator, this._commandHandler, showMismatchOptionsContext) { Title = Resources.RMC_Title_ShowFeatureSets });
        }

        private void OnShowSelectProvisioningPacakgeRequested(SelectGeneralPackageContext context)
        {
            ShowSelectProvisioningPackageDialogRequest.Raise(new SelectProvisioningPackageViewModel(this.EventAggregator, this._commandHandler, context) { Title = Resources.RMC_Title_SelectPackage });
        }

        private void OnShowMoveDeviceDialogRequested(MoveDeviceContext moveDeviceContext)
        {
            // The dialog view model receives the move context and a false flag, which is passed
            // through unchanged.
            ShowMoveDeviceDialogRequest.Raise(new MoveGroupViewModel(this.EventAggregator, this._commandHandler, moveDeviceContext, false) { Title = Resources.RMC_Title_MoveGroup });
        }

        private void OnShowUpdateRadioDataDialogRequested(UpdateRadioContext updateRadioContext)
        {
            ShowUpdateRadioDataDialogRequest.Raise(new UpdateRadioDataViewModel(this.EventAggregator, this._commandHandler, updateRadioContext) { Title = Resources.RMC_Title_UpdateRadio });
        }

        private void OnShowResetIdentifiersDialogRequested(ResetIdentifiersContext resetIdentifiersContext)
        {
            ShowResetIdentifiersDialogRequest.Raise(new ResetIdentifiersViewModel(this.EventAggregator, this._commandHandler, resetIdentifiersContext) { Title = Resources.RMC_Title_ResetIdentifiers });
        }

        private void OnShowScheduleJobDialogRequested(ScheduleJobContext scheduleJobContext)
        {
            // Besides the context, the schedule dialog receives a new validator for that context
            // and this view's composite command builder factory.
            ShowScheduleJobDialogRequest.Raise(new ScheduleJobViewModel(this.EventAggregator, this._commandHandler, scheduleJobContext, new ScheduleJobContextValidator(), _compositeCommandBuilderFactory) { Title = Resources.RMC_Title_ScheduleJob });
        }

        private void OnShowSelectFirmwareDialogRequested(SelectFirmwareContext selectFirmwareContext)
        {
            // The dialog is raised only while the Radio module is active; otherwise the request is
            // dropped silently.
            if (RuntimeInfo.ActiveMainModule == "Radio")
            {
                // The title depends on the context: IsRecover true shows the recover caption,
                // false the upgrade caption.
                ShowSelectFirmwareDialogRequest.Raise(new SelectFirmwareViewModel(this.EventAggregator, this._commandHandler, selectFirmwareContext) { Title = selectFirmwareContext.IsRecover ? Resources.RMC_ContextMenu_Recover : Resources.RMC_ContextMenu_Upgrade });
            }
        }

        private void OnShowCodeplugVersionRequested(SelectCodeplugVersionContext selectCodeplugVersionContext)
        {
            // The same module guard as the firmware dialog; the title is always the upgrade
            // caption.
            if (RuntimeInfo.ActiveMainModule == "Radio")
            {
                ShowSelectCodeplugVersionDialogRequest.Raise(new SelectCodeplugVersionViewModel(this.EventAggregator, this._commandHandler, selectCodeplugVersionContext) { Title = Resources.RMC_ContextMenu_Upgrade });
            }
        }

        private void OnShowSelectRunningRadiosDialogRequested(SelectRunningRadiosContext selectRunningRadiosContext)
        {
            ShowSelectRunningRadiosDialogRequest.Raise(new SelectRunningRadiosViewModel(this.EventAggregator, this._commandHandler, selectRunningRadiosContext) { Title = Resources.RMC_Title_SelectRadios });
        }

        private void OnShowSelectTemplateDialogRequested(SelectTemplateContext selectTemplateContext)
        {
            ShowSelectTemplateDialogRequest.Raise(new SelectTemplateViewModel(this.EventAggregator, this._commandHandler, selectTemplateContext) { Title = Resources.RMC_Title_SelectTemplate });
        }
       
        private void OnShowWiFiPasswordValidationDialogRequested(WiFiPasswordValidationContext selectTemplateContext)
        {
            ShowWiFiPasswordValidationDialogRequest.Raise(new WiFiPasswordValidationViewModel(this.EventAggregator, this._commandHandler, selectTemplateContext) { Title = Resources.WiFi_Password_Validation });
        }

        private void OnShowSelectRadiosDialogRequested(SelectRadiosContext selectRadiosContext)
        {
            // This dialog uses a different title resource from the running-radios and
            // warning-radios dialogs, which both use RMC_Title_SelectRadios.
            ShowSelectRadiosDialogRequest.Raise(new SelectRadiosViewModel(this.EventAggregator, this._commandHandler, selectRadiosContext) { Title = Resources.RMC_Title_SelectRadios_NotSuitForConfiguration });
        }

		private void OnShowSelectWarningRadiostoScheduleJobDialogRequested(SelectWarningRadiostoScheduleJobContext selectWarningRadiostoScheduleJobContext)
		{
			ShowSelectWarningRadiostoScheduleJobDialogRequest.Raise(new SelectWarningRadiosViewModel(this.EventAggregator, this._commandHandler, selectWarningRadiostoScheduleJobContext) { Title = Resources.RMC_Title_SelectRadios });
		}

        private void OnShowCopyPasteWarningContextDialogRequested(CopyPasteWarningContext copyPasteWarningContext)
        {
            ShowCopyPasteWarningContextDialogRequest.Raise(new CopyPasteWarningViewModel(this.EventAggregator, this._commandHandler, copyPasteWarningContext) { Title = Resources.RM_RadioIdentityTransferWarning });
        }
        private void OnPrintCommandRequested(object obj)
        {
            try
            {
                // The print event is global. This guard makes only the radio list, while active,
                // print its selection.
                if (RuntimeInfo.ActiveMainModule == "Radio" && RuntimeInfo.ActiveMainView == "RadiosView")
                {
                    _commandHandler.PrintViewCommand.Execute(SelectedItems);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void OnPrintPreviewCommandRequested(object obj)
        {
            try
            {
                if (RuntimeInfo.ActiveMainModule == "Radio" && RuntimeInfo.ActiveMainView == "RadiosView")
                {
                    _commandHandler.PrintPreviewCommand.Execute(SelectedItems);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void OnTechnologyChangeRequested(string tech)
        {
        }

        private void RefreshGroupsTreeRequested(object obj)
        {
            // The whole tree is fetched again. Assigning NavigationItems also triggers the Groups
            // rebuild in OnPropertyChanged.
            NavigationItems = ServiceContainer.Instance.GroupService.GetGroupsTree();
            // Publishes the base class's selectedNavigationItem field as it stands after the
            // reload; this method does not look it up again.
            EventAggregator.GetEvent<SelectGroupInGroupsView>().Publish(selectedNavigationItem);
        }
        /// <summary>
        /// Execute the operation while selected items has changed.
        /// </summary>
        protected override void OnSelectedItemsCollectionChanged()
        {
            // Every command listed here is re-queried after a selection change. Commands not
            // listed, such as the reset-identifiers and import commands, keep their last state
            // until something else re-queries them.
            CommandProxy.PrepareAddRadioCommand.RaiseCanExecuteChanged();
            EditCodeplugCommand.RaiseCanExecuteChanged();
            PrepareSelectTemplateCommand.RaiseCanExecuteChanged();
            PrepareWiFiPasswordValidationCommand.RaiseCanExecuteChanged();
            UpgradeCodeplugVersionCommand.RaiseCanExecuteChanged();
            PrepareModifyCodeplugPasswordCommand.RaiseCanExecuteChanged();
            PrepareResetRadioPasswordCommand.RaiseCanExecuteChanged();
            CommandProxy.AddGroupCommand.RaiseCanExecuteChanged();
            CommandProxy.PrepareRenameGroupCommand.RaiseCanExecuteChanged();
            CommandProxy.DeleteGroupCommand.RaiseCanExecuteChanged();
            CommandProxy.CancelJobCommand.RaiseCanExecuteChanged();
            CommandProxy.CompleteJobCommand.RaiseCanExecuteChanged();
            CommandProxy.DeleteRadiosCommand.RaiseCanExecuteChanged();
            CommandProxy.ExportDVRSCommand.RaiseCanExecuteChanged();
            CommandProxy.ExportRadioCommand.RaiseCanExecuteChanged();
            CommandProxy.PrepareScheduleJobCommand.RaiseCanExecuteChanged();
            CommandProxy.PrepareSelectFirmwareCommand.RaiseCanExecuteChanged();
            CommandProxy.PrepareMoveDeviceCommand.RaiseCanExecuteChanged();
            CommandProxy.PrepareUpdateRadioDataCommand.RaiseCanExecuteChanged();
            CommandProxy.PrepareSelectFlashPortCommand.RaiseCanExecuteChanged();
            CommandProxy.ShowRadioDetailsCommand.RaiseCanExecuteChanged();
            CommandProxy.DiscardChangesCommand.RaiseCanExecuteChanged();
            CommandProxy.PrintViewCommand.RaiseCanExecuteChanged();
            CommandProxy.PrintViewPreviewCommand.RaiseCanExecuteChanged();
            CopyRadioIdentityCommand.RaiseCanExecuteChanged();
            PasteRadioIdentityCommand.RaiseCanExecuteChanged();
            UpgradeLanguagePackCommnand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Gets the items when group is selected.
        /// </summary>
        protected override ICollectionView GetItems(Group group)
        {
            // The list shows CPS data when the runtime mode identifier is CPS and programming data
            // for any other mode.
            CommonDBConstants.WorkMode mode = RuntimeInfo.ModeIdentifier == Global.ModeIdentifier.CPS
                ? CommonDBConstants.WorkMode.CPS
                : CommonDBConstants.WorkMode.PROGRAMMING;

            // A new RadioViewCache is built for each group. GetDefaultView therefore returns a
            // view over that new source, not one shared with earlier groups.
            return CollectionViewSource.GetDefaultView(new RadioViewCache(group, mode));
        }

        /// <summary>
        /// Set the navigationParamerters and Save the changes to Database while selected radio has changed.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        protected override void SaveItem(object[] parameters)
        {
            try
            {
                // Receives the parameters from the base class unchanged; the handler performs the
                // save.
                _commandHandler.SaveRadioCommand.Execute(parameters);
            }
            catch (Exception ex)
            {
                // The error is reported, and then rethrown so the calling base-class code sees
                // that the save failed.
                ExceptionHandler.Receive(ex, true, true);
                throw;
            }
        }
        /// <summary>
        /// Reset command execute ability while property onchaging.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
        protected override void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // The base class handles the change first; the cases below only add to it.
                base.OnPropertyChanged(sender, e);
                switch (e.PropertyName)
                {
                    case "SelectedNavigationItem":

                        // Radios selected in the previous group are dropped when the group
                        // selection changes.
                        SelectedItems.Clear();

                        // Only the group-related commands are re-queried here. Radio commands
                        // follow from the selection change.
                        CommandProxy.DeleteGroupCommand.RaiseCanExecuteChanged();
                        CommandProxy.PrepareRenameGroupCommand.RaiseCanExecuteChanged();
                        CommandProxy.AddGroupCommand.RaiseCanExecuteChanged();
                        break;
                    case "NavigationItems":
                        // Groups is rebuilt from a new GetGroupsTree call rather than from
                        // NavigationItems, so the two collections hold separate objects.
                        Groups = new ConcurrentObserverCollection<Group>(new Group(), ServiceContainer.Instance.GroupService.GetGroupsTree());
                        break;
               
                }

            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

        }

        /// <summary>
        /// determine whether it will be navigated from list view to detail view from the navigation context
        /// </summary>
        /// <param name="navigationContext"> the current navigation context</param>
        /// <returns>true or false</returns>
        protected override bool IsGoingToDetail(NavigationContext navigationContext)
        {
            // The target URI is compared as a string; for example, "DetailsView?RadioID=…" counts
            // as going to detail.
            string currentView = navigationContext.Uri.ToString();

            // An ordinal StartsWith, so the view names must match case exactly and must come first
            // in the URI.
            return (currentView.StartsWith("DetailsView", StringComparison.Ordinal)
                || currentView.StartsWith("ReportsView", StringComparison.Ordinal));
        }

        /// <summary>
        /// determine whether it will be navigated from detail view to list view from the navigation context
        /// </summary>
        /// <param name="navigationContext">the current navigation context</param>
        /// <returns>true or false</returns>
        protected override bool IsComingBackFromDetail(NavigationContext navigationContext)
        {
            // The detail views identify themselves through a SourceView navigation parameter.
            string sourceView = navigationContext.Parameters["SourceView"];

            // Only these two exact values count as a return from detail; any other value,
            // including another view name, gives false.
            if (sourceView == "R_ReportsView"
                || sourceView == "R_DetailsView")
            {
                return true;
            }

            return false;
        }

        private DelegateCommand RegisterCommandsWithServerCheck(List<System.Windows.Input.ICommand> registerRequestList)
        {
            // The wrapper's leading member runs an empty action, and its can-execute reads
            // RuntimeInfo.IsConnected on each query.
            DelegateCommand serverChecker = new DelegateCommand(() => { }, () => { return RuntimeInfo.IsConnected; });
            // The connection checker is registered before the supplied commands, and the builder
            // then produces a single DelegateCommand for the proxy slot.
            return _compositeCommandBuilderFactory.CreateInstance.RegisterCommand(serverChecker).RegisterCommands(registerRequestList).BuildDelegateCommand();
        }

        /// <summary>
        /// All of the devices in the array will be converted if radio conversion is supported; otherwise none of the devices will be used.
        /// </summary>
        /// <param name="action">The action.</param>
        void SuccessfullConversionFilter(Action<ObservableCollection<RadioBase>> action)
        {
            // Starts from the live selection. When no filtering happens, the action receives that
            // same collection instance.
            ObservableCollection<RadioBase> devices = SelectedItems;
            if (RuntimeInfo.IsRadioConversionSupported)
            {
                // Only when conversion is supported are radios with a WorkingTemplateUuid removed.
                // For example, 4 selected with 1 such radio leaves 3 in a new collection.
                if (devices.Any(radio => radio.WorkingTemplateUuid != null))
                {
                    devices =
                        new ObservableCollection
                            <RadioBase>(
                            devices.Where(radio => radio.WorkingTemplateUuid == null));
                }
            }
            // If filtering removed every radio, the action is not called at all.
            if (devices.Any())
            {
                action(devices);
            }
        }

        private void LoadData()
        {
            try
            {
                // Returns without loading only when IsNotSetup is false and IsCancelled is true.
                if (!RuntimeInfo.IsNotSetup && RuntimeInfo.IsCancelled)
                {
                    return;
                }

                // Assigning the tree triggers the Groups rebuild in OnPropertyChanged.
                NavigationItems = ServiceContainer.Instance.GroupService.GetGroupsTree();

                // The last group saved in the user settings is selected again. Through
                // OnPropertyChanged this clears the radio selection and re-queries the group
                // commands.
                SelectedNavigationItem = ServiceContainer.Instance.GroupService.FindGroup(UserConfig.Settings.LastGroup);

            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        /// <summary>
        /// Called when the implementer has been navigated to.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);

            // Many Can* checks and the print handlers compare against this value, so they can only
            // enable after this navigation.
            RuntimeInfo.ActiveMainView = "RadiosView";

            // The stored format is upper-cased with the invariant culture.
            RadioVRIDEntryFormat = UserConfig.Settings.ASTROVRIDEntryFormat.ToUpperInvariant();

            // The data is reloaded on a fresh navigation, or when Items was never built. A return
            // from a detail view keeps the current grid and selection.
            if (!IsComingBackFromDetail(navigationContext) || Items == null)
            {
                LoadData();
            }
            else
            {
                //Refresh UI if return from Edit/Detail view, refresh changes on view caused by module
                RaisePropertyChanged(() => this.Items);
                // Raising SelectedItems and re-querying the commands makes bindings pick up any
                // changes the detail view made.
                RaisePropertyChanged(() => this.SelectedItems);
                OnSelectedItemsCollectionChanged();                
            }
        }

        private void OnMainWindowServerStatusChanged(object sender, EventArgs e)
        {
            // The status line shows the configured server address, upper-cased with the invariant
            // culture.
            string serverAddress = UserConfig.Settings.ServerAddress;
            InteractionFactory.GetInstance().ReportStatus($"{Resources.RMC_Status_Connection} {serverAddress.ToUpper(CultureInfo.InvariantCulture)}");
            // The commands are re-queried, so those wrapped with the connection check follow the
            // new server status.
            OnSelectedItemsCollectionChanged();
        }
        #endregion
    }
}
