/*
 * Keeps one shared set of named UI commands in a lazily created singleton, so that the code which
 * supplies a command and the code which reads it work through the same object. Each command is
 * backed by a readonly wrapper field. A property's setter stores the supplied DelegateCommand into
 * that wrapper's Command, and its getter hands back the wrapper side (the wrapper itself or its
 * Adapter) rather than the value last assigned. Callers reach everything through GetInstance, so
 * every setter call lands on the same wrappers that getter calls return. One export wrapper
 * gathers several write-only export commands and is read through a single get-only property.
 */
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.CommandProxies;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    public partial class CommandProxy
    {
        /// <summary>
        /// Every wrapper is created along with the instance and each field is readonly. For the
        /// life of the singleton, a property's getter and setter therefore reach the same wrapper
        /// object, and a setter never meets a null field whatever order the commands are assigned
        /// in.
        /// </summary>
        private readonly DelegateCommandWrapper _addGroupCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _addSetCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _cancelJobCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _completeJobCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _closeDetailsCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _deleteConfigurationsCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _deleteFirmwaresCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _deleteGroupCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _deleteLanguagePacksCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _deleteRadiosCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _deleteTemplatesCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _deleteVoiceAnnouncementsCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _deleteCACertificatesCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _deleteDVRSFilesCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _discardChangesCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _editTemplateCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _exportDvrsCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _exportRadioCommand = new DelegateCommandWrapper();
        /// <summary>
        /// This field has a different wrapper type from its neighbours. It is filled through four
        /// write-only setters, each storing into its own property of the wrapper rather than into a
        /// single Command, and it is read only through ExportCurrentGridToFileCommand, which
        /// returns its Adapter.
        /// </summary>
        private readonly ExportCurrentGridToFileCommandWrapper _exportCurrentGridToFileCommand = new ExportCurrentGridToFileCommandWrapper();
        /// <summary>
        /// This field backs ImportAstroSystemFromFileCommand rather than a property named after the
        /// field. Unlike the export side, it is an ordinary wrapper with both a getter and a
        /// setter.
        /// </summary>
        private readonly DelegateCommandWrapper _importCurrentGridToFileCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _importFromConsoleCommand = new DelegateCommandWrapper();
        /// <summary>
        /// DelegateComandWrapper&lt;T&gt; is the generic counterpart used where the command takes a
        /// parameter. Here T is string, matching the DelegateCommand&lt;string&gt; type of
        /// NavigateToMainModuleCommand, which returns this field directly.
        /// </summary>
        private readonly DelegateComandWrapper<string> _navigateToMainModuleCommand = new DelegateComandWrapper<string>();
        private readonly DelegateCommandWrapper _navigateToSetDebuggerCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareAddConfigurationCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareAddRadioCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareCopyConfigurationCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareImportConfigurationsCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareImportFirmwaresCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareImportFromCsvCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareImportLanguagePacksCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareImportRadiosCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareImportTemplatesCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareImportVoiceAnnouncementsCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareImportCACertificatesCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareImportDVRSFilesCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareImportTextToSpeechsCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareImportGeneralPackagesCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareUpdateRadioDataCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareRenameGroupCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareResetIdentifiersCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareSaveAsSetCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareSaveAsSetInConfigurationCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareScheduleJobCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _restoreRadioCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _saveConfigurationCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _saveSetCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _showRadioDetailsCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _showSettingsCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _showRadioConversionCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _showTemplateConversionDialogCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _showSettingsForImportFromConsoleCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _viewTasksCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareSelectFirmwareCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareSelectFlashPortCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareSpellCheckCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareMoveDeviceCommand = new DelegateCommandWrapper();
        /// <summary>
        /// The object[] type argument must stay equal to MoveDeviceCommand's
        /// DelegateCommand&lt;object[]&gt;, because that property's getter returns this wrapper
        /// where that type is expected and its setter passes the value straight into Command.
        /// </summary>
        private readonly DelegateComandWrapper<object[]> _moveDeviceCommand = new DelegateComandWrapper<object[]>();
        private readonly DelegateCommandWrapper _deleteGeneralPackageCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareUploadSystemKeysCommand = new DelegateCommandWrapper();
        /// <summary>
        /// The object type argument lets PrintViewCommand carry a parameter of any type. Like the
        /// other generic wrappers, it must match the property's DelegateCommand&lt;object&gt; or
        /// the getter and setter stop compiling.
        /// </summary>
        private readonly DelegateComandWrapper<object> _printViewCommand = new DelegateComandWrapper<object>();
        private readonly DelegateCommandWrapper _printViewPreviewCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _aboutCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _helpCommand = new DelegateCommandWrapper();
        /// <summary>
        /// LogSetting comes from the UIModels namespace imported above, and this is the only
        /// wrapper whose type argument comes from that namespace. The other generic wrappers use
        /// string, object[] and object.
        /// </summary>
        private readonly DelegateComandWrapper<LogSetting> _showUpdateLogSettingCommand
            = new DelegateComandWrapper<LogSetting>();

        
        /// <summary>
        /// Holds the one shared instance. It stays null until the first GetInstance call, so no
        /// wrappers exist before then.
        /// </summary>
        private static CommandProxy _instance;

        /// <summary>
        /// The constructor is private so that the only way to obtain a CommandProxy is GetInstance.
        /// A second instance would carry its own wrappers, and commands set on it would not show up
        /// through the shared one.
        /// </summary>
        private CommandProxy()
        { }

        /// <summary>
        /// The null-coalescing assignment creates the instance on the first call and stores it, and
        /// every later call finds the field set and returns it unchanged. For example, if a module
        /// assigns AddGroupCommand and a view later reads it, both calls go through this method and
        /// so touch the same _addGroupCommand wrapper.
        /// </summary>
        public static CommandProxy GetInstance()
        {
            return _instance ?? (_instance = new CommandProxy());
        }

        /// <summary>
        /// The getter returns the wrapper's Adapter, not the DelegateCommand given to the setter.
        /// Assigning a new command replaces only the wrapper's Command, while the getter keeps
        /// reading from the same readonly wrapper field.
        /// </summary>
        public DelegateCommand AddGroupCommand
        {
            get { return _addGroupCommand.Adapter; }
            set { _addGroupCommand.Command = value; }
        }

        public DelegateCommand AddSetCommand
        {
            get { return _addSetCommand.Adapter; }
            set { _addSetCommand.Command = value; }

        }

        /// <summary>
        /// Like AddGroupCommand and AddSetCommand, this property reads through Adapter. Together
        /// these three are the only plain command properties whose getter is written that way.
        /// </summary>
        public DelegateCommand CancelJobCommand
        {
            get { return _cancelJobCommand.Adapter; }
            set { _cancelJobCommand.Command = value; }
        }

        /// <summary>
        /// From here on, most getters return the wrapper field itself where a DelegateCommand is
        /// expected. That compiles only because the wrapper type either is a DelegateCommand or
        /// converts to one, so this path differs from the Adapter path used by the three properties
        /// above.
        /// </summary>
        public DelegateCommand CompleteJobCommand
        {
            get { return _completeJobCommand; }
            set { _completeJobCommand.Command = value; }
        }

        public DelegateCommand CloseDetailsCommand
        {
            get { return _closeDetailsCommand; }
            set { _closeDetailsCommand.Command = value; }
        }

        public DelegateCommand DeleteConfigurationsCommand
        {
            get { return _deleteConfigurationsCommand; }
            set { _deleteConfigurationsCommand.Command = value; }
        }

        public DelegateCommand DeleteFirmwaresCommand
        {
            get { return _deleteFirmwaresCommand; }
            set { _deleteFirmwaresCommand.Command = value; }
        }

        public DelegateCommand DeleteGroupCommand
        {
            get { return _deleteGroupCommand; }
            set { _deleteGroupCommand.Command = value; }
        }

        public DelegateCommand DeleteLanguagePacksCommand
        {
            get { return _deleteLanguagePacksCommand; }
            set { _deleteLanguagePacksCommand.Command = value; }
        }

        public DelegateCommand DeleteRadiosCommand
        {
            get { return _deleteRadiosCommand; }
            set { _deleteRadiosCommand.Command = value; }
        }

        public DelegateCommand DeleteTemplatesCommand
        {
            get { return _deleteTemplatesCommand; }
            set { _deleteTemplatesCommand.Command = value; }
        }

        public DelegateCommand DeleteVoiceAnnouncementsCommand
        {
            get { return _deleteVoiceAnnouncementsCommand; }
            set { _deleteVoiceAnnouncementsCommand.Command = value; }
        }

        public DelegateCommand DeleteCACertificatesCommand
        {
            get { return _deleteCACertificatesCommand; }
            set { _deleteCACertificatesCommand.Command = value; }
        }

        public DelegateCommand DeleteDVRSFilesCommand
        {
            get { return _deleteDVRSFilesCommand; }
            set { _deleteDVRSFilesCommand.Command = value; }
        }

        public DelegateCommand DiscardChangesCommand
        {
            get { return _discardChangesCommand; }
            set { _discardChangesCommand.Command = value; }
        }

        public DelegateCommand EditTemplateCommand
        {
            get { return _editTemplateCommand; }
            set { _editTemplateCommand.Command = value; }
        }

        /// <summary>
        /// Backed by _exportDvrsCommand, whose casing differs from the property name. It is a
        /// separate plain wrapper and has nothing to do with the grid export wrapper below.
        /// </summary>
        public DelegateCommand ExportDVRSCommand
        {
            get { return _exportDvrsCommand; }
            set { _exportDvrsCommand.Command = value; }
        }

        public DelegateCommand ExportRadioCommand
        {
            get { return _exportRadioCommand; }
            set { _exportRadioCommand.Command = value; }
        }

        /// <summary>
        /// This property is write-only, so the command can be supplied but not read back here.
        /// Within this class, the only way the value is read is through
        /// ExportCurrentGridToFileCommand, via the shared export wrapper.
        /// </summary>
        public DelegateCommand ExportRadiosGridToFileCommand
        {
            set { _exportCurrentGridToFileCommand.ExportRadiosGridToFile = value;}
        }

        /// <summary>
        /// Fills a different property of the same export wrapper than the radios grid setter does,
        /// so each export command can be assigned on its own without overwriting the others.
        /// </summary>
        public DelegateCommand ExportAstroSystemToFileCommand
        {
            set { _exportCurrentGridToFileCommand.ExportAstroSystemGridToFile = value; }
        }

        /// <summary>
        /// The getter and setter both use _importCurrentGridToFileCommand. Import therefore has its
        /// own wrapper and does not touch the export wrapper that the neighbouring setters fill.
        /// </summary>
        public DelegateCommand ImportAstroSystemFromFileCommand
        {
            get { return _importCurrentGridToFileCommand; }
            set { _importCurrentGridToFileCommand.Command = value; }
        }

        /// <summary>
        /// This is the third of the four write-only export setters, and it stores into its own slot
        /// on the shared export wrapper.
        /// </summary>
        public DelegateCommand ExportRadioDataProfilesCommand
        {
            set { _exportCurrentGridToFileCommand.ExportRadioDataProfilesGridToFile = value; }
        }

        /// <summary>
        /// This is the fourth write-only export setter. Any further grid export added in the same
        /// way needs a matching property on the export wrapper, because this class does not keep
        /// the value anywhere else.
        /// </summary>
        public DelegateCommand ExportRadioOtarProfilesCommand
        {
            set { _exportCurrentGridToFileCommand.ExportRadioOtarProfilesGridToFile = value; }
        }

        /// <summary>
        /// This property is get-only. Bindings read the combined export command here, while the
        /// four setters above feed the wrapper behind it, so assigning any of them affects what
        /// sits behind this one adapter.
        /// </summary>
        public DelegateCommand ExportCurrentGridToFileCommand
        {
            get { return _exportCurrentGridToFileCommand.Adapter; }
        }

        /// <summary>
        /// This wrapper is separate from the one behind ShowSettingsForImportFromConsoleCommand, so
        /// assigning one of the two console-related commands leaves the other unchanged.
        /// </summary>
        public DelegateCommand ImportFromConsoleCommand
        {
            get { return _importFromConsoleCommand; }
            set { _importFromConsoleCommand.Command = value; }
        }

        /// <summary>
        /// Generic property: the command handed to the setter must be a
        /// DelegateCommand&lt;string&gt;, and the getter returns the string-typed wrapper field
        /// directly.
        /// </summary>
        public DelegateCommand<string> NavigateToMainModuleCommand
        {
            get { return _navigateToMainModuleCommand; }
            set { _navigateToMainModuleCommand.Command = value; }
        }

        public DelegateCommand NavigateToSetDebuggerCommand
        {
            get { return _navigateToSetDebuggerCommand; }
            set { _navigateToSetDebuggerCommand.Command = value; }
        }

        public DelegateCommand PrepareAddConfigurationCommand
        {
            get { return _prepareAddConfigurationCommand; }
            set { _prepareAddConfigurationCommand.Command = value; }
        }

        public DelegateCommand PrepareAddRadioCommand
        {
            get { return _prepareAddRadioCommand; }
            set { _prepareAddRadioCommand.Command = value; }
        }

        public DelegateCommand PrepareCopyConfigurationCommand
        {
            get { return _prepareCopyConfigurationCommand; }
            set { _prepareCopyConfigurationCommand.Command = value; }
        }

        public DelegateCommand PrepareImportConfigurationsCommand
        {
            get { return _prepareImportConfigurationsCommand; }
            set { _prepareImportConfigurationsCommand.Command = value; }
        }

        public DelegateCommand PrepareImportFirmwaresCommand
        {
            get { return _prepareImportFirmwaresCommand; }
            set { _prepareImportFirmwaresCommand.Command = value; }
        }

        /// <summary>
        /// The property name and the backing field name differ here: the field is
        /// _prepareImportFromCsvCommand. When tracing where this command is set or read, search for
        /// both names.
        /// </summary>
        public DelegateCommand PrepareImportFileToGridCommand
        {
            get { return _prepareImportFromCsvCommand; }
            set { _prepareImportFromCsvCommand.Command = value; }
        }

        public DelegateCommand PrepareImportLanguagePacksCommand
        {
            get { return _prepareImportLanguagePacksCommand; }
            set { _prepareImportLanguagePacksCommand.Command = value; }
        }

        public DelegateCommand PrepareImportRadiosCommand
        {
            get { return _prepareImportRadiosCommand; }
            set { _prepareImportRadiosCommand.Command = value; }
        }

        public DelegateCommand PrepareImportTemplatesCommand
        {
            get { return _prepareImportTemplatesCommand; }
            set { _prepareImportTemplatesCommand.Command = value; }
        }

        public DelegateCommand PrepareImportVoiceAnnouncementsCommand
        {
            get { return _prepareImportVoiceAnnouncementsCommand; }
            set { _prepareImportVoiceAnnouncementsCommand.Command = value; }
        }

        public DelegateCommand PrepareImportCACertificatesCommand
        {
            get { return _prepareImportCACertificatesCommand; }
            set { _prepareImportCACertificatesCommand.Command = value; }
        }

        public DelegateCommand PrepareImportDVRSFilesCommand
        {
            get { return _prepareImportDVRSFilesCommand; }
            set { _prepareImportDVRSFilesCommand.Command = value; }
        }

        public DelegateCommand PrepareImportTextToSpeechsCommand
        {
            get { return _prepareImportTextToSpeechsCommand; }
            set { _prepareImportTextToSpeechsCommand.Command = value; }
        }

        public DelegateCommand PrepareImportGeneralPackagesCommand
        {
            get { return _prepareImportGeneralPackagesCommand; }
            set { _prepareImportGeneralPackagesCommand.Command = value; }
        }

        /// <summary>
        /// Like the other Prepare commands, this is a plain parameterless wrapper. Its getter
        /// returns the field itself, not an Adapter.
        /// </summary>
        public DelegateCommand PrepareUpdateRadioDataCommand
        {
            get { return _prepareUpdateRadioDataCommand; }
            set { _prepareUpdateRadioDataCommand.Command = value; }
        }

        public DelegateCommand PrepareRenameGroupCommand
        {
            get { return _prepareRenameGroupCommand; }
            set { _prepareRenameGroupCommand.Command = value; }
        }

        public DelegateCommand PrepareResetIdentifiersCommand
        {
            get { return _prepareResetIdentifiersCommand; }
            set { _prepareResetIdentifiersCommand.Command = value; }
        }

        /// <summary>
        /// PrepareSaveAsSetCommand and PrepareSaveAsSetInConfigurationCommand below have separate
        /// wrappers. Setting one leaves the other's Command as it was.
        /// </summary>
        public DelegateCommand PrepareSaveAsSetCommand
        {
            get { return _prepareSaveAsSetCommand; }
            set { _prepareSaveAsSetCommand.Command = value; }
        }

        public DelegateCommand PrepareSaveAsSetInConfigurationCommand
        {
            get { return _prepareSaveAsSetInConfigurationCommand; }
            set { _prepareSaveAsSetInConfigurationCommand.Command = value; }
        }

        public DelegateCommand PrepareScheduleJobCommand
        {
            get { return _prepareScheduleJobCommand; }
            set { _prepareScheduleJobCommand.Command = value; }
        }

        /// <summary>
        /// The getter returns _restoreRadioCommand itself, so what callers receive depends on how
        /// that wrapper presents itself as a DelegateCommand, not on the value passed here.
        /// </summary>
        public DelegateCommand RestoreRadioCommand
        {
            get { return _restoreRadioCommand; }
            set { _restoreRadioCommand.Command = value; }
        }

        public DelegateCommand SaveConfigurationCommand
        {
            get { return _saveConfigurationCommand; }
            set { _saveConfigurationCommand.Command = value; }
        }

        public DelegateCommand SaveSetCommand
        {
            get { return _saveSetCommand; }
            set { _saveSetCommand.Command = value; }
        }

        public DelegateCommand ShowRadioDetailsCommand
        {
            get { return _showRadioDetailsCommand; }
            set { _showRadioDetailsCommand.Command = value; }
        }

        public DelegateCommand ShowSettingsCommand
        {
            get { return _showSettingsCommand; }
            set { _showSettingsCommand.Command = value; }
        }

        public DelegateCommand ShowRadioConversionCommand
        {
            get { return _showRadioConversionCommand; }
            set { _showRadioConversionCommand.Command = value; }
        }

        public DelegateCommand ShowTemplateConversionDialogCommand
        {
            get { return _showTemplateConversionDialogCommand; }
            set { _showTemplateConversionDialogCommand.Command = value; }
        }

        /// <summary>
        /// This wrapper is independent of _importFromConsoleCommand. Assigning
        /// ImportFromConsoleCommand does not fill this one, and the reverse is also true.
        /// </summary>
        public DelegateCommand ShowSettingsForImportFromConsoleCommand
        {
            get { return _showSettingsForImportFromConsoleCommand; }
            set { _showSettingsForImportFromConsoleCommand.Command = value; }
        }

        public DelegateCommand ViewTasksCommand
        {
            get { return _viewTasksCommand; }
            set { _viewTasksCommand.Command = value; }
        }

        /// <summary>
        /// PrepareSelectFirmwareCommand and PrepareSelectFlashPortCommand below are both
        /// parameterless, and each is backed by its own wrapper field.
        /// </summary>
        public DelegateCommand PrepareSelectFirmwareCommand
        {
            get { return _prepareSelectFirmwareCommand; }
            set { _prepareSelectFirmwareCommand.Command = value; }
        }

        public DelegateCommand PrepareSelectFlashPortCommand
        {
            get { return _prepareSelectFlashPortCommand; }
            set { _prepareSelectFlashPortCommand.Command = value; }
        }

        public DelegateCommand PrepareSpellCheckCommand
        {
            get { return _prepareSpellCheckCommand; }
            set { _prepareSpellCheckCommand.Command = value; }
        }
        /// <summary>
        /// This command takes no parameter, while MoveDeviceCommand below takes object[]. The two
        /// use separate wrappers, so assigning one leaves the other untouched.
        /// </summary>
        public DelegateCommand PrepareMoveDeviceCommand
        {
            get { return _prepareMoveDeviceCommand; }
            set { _prepareMoveDeviceCommand.Command = value; }
        }
        /// <summary>
        /// The setter accepts only a DelegateCommand&lt;object[]&gt;, so whoever supplies this
        /// command decides how the array elements are read. The proxy passes the command through
        /// without inspecting it.
        /// </summary>
        public DelegateCommand<object[]> MoveDeviceCommand
        {
            get { return _moveDeviceCommand; }
            set { _moveDeviceCommand.Command = value; }
        }

        public DelegateCommand DeleteGeneralPackageCommand
        {
            get { return _deleteGeneralPackageCommand; }
            set { _deleteGeneralPackageCommand.Command = value; }
        }

        public DelegateCommand PrepareUploadSystemKeysCommand
        {
            get { return _prepareUploadSystemKeysCommand; }
            set { _prepareUploadSystemKeysCommand.Command = value; }
        }

        /// <summary>
        /// PrintViewCommand takes an object parameter, while PrintViewPreviewCommand below is
        /// parameterless. They are backed by different wrapper types, so their commands cannot be
        /// swapped.
        /// </summary>
        public DelegateCommand<object> PrintViewCommand
        {
            get { return _printViewCommand; }
            set { _printViewCommand.Command = value; }
        }

        public DelegateCommand PrintViewPreviewCommand
        {
            get { return _printViewPreviewCommand; }
            set { _printViewPreviewCommand.Command = value; }
        }

        public DelegateCommand AboutCommand
        {
            get { return _aboutCommand; }
            set { _aboutCommand.Command = value; }
        }

        public DelegateCommand HelpCommand
        {
            get { return _helpCommand; }
            set { _helpCommand.Command = value; }
        }

        /// <summary>
        /// To add a command, add a readonly wrapper field above and a property here. The getter
        /// returns the wrapper (or its Adapter) and the setter assigns its Command, and the type
        /// argument of the field and the property must stay equal.
        /// </summary>
        public DelegateCommand<LogSetting> ShowUpdateLogSettingCommand
        {
            get { return _showUpdateLogSettingCommand; }
            set { _showUpdateLogSettingCommand.Command = value; }
        }
    }
}
