/*
 * Supplies the radio-management command set: an abstract handler whose properties each return a
 * command object for one user action. The actions run from groups, radios, templates and packages
 * through licences, batch jobs and settings to configurations, sets, keys and queries. Every
 * non-abstract property except ConvertRadioInBatchCommand builds its command with new on each
 * read, so no state carries over between two reads of the same property. Virtual properties that
 * default to NullCommand, and the five abstract ones, are where a product-specific subclass fills
 * in behaviour. A NullCommand reports CanExecute false, so calling Execute on it throws instead of
 * running anything.
 */
using Autofac;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.CommandHandlerDIModule;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.Server;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.ServiceModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

using System.Windows;
using System.Windows.Forms;
using ASK.Interface;
using Pritatro.CommonCPS.RadioManagement.ASTROOTARProfile;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Deriving from MarshalByRefObject means that, when an instance is reached from another
    /// application domain, callers work through a proxy to this object rather than a copy of it.
    /// </summary>
    public abstract class CommandHandler : MarshalByRefObject, ICommandHandler
    {
        #region Basic part
        /// <summary>
        /// Set once by the constructor. Within this class only ConvertRadioInBatchCommand reads it,
        /// so whether that command is new on each call or shared is decided by the resolver, not by
        /// this class.
        /// </summary>
        protected readonly IInstanceResolver InstanceResolver;

        /// <summary>
        /// Subclasses that inject their own resolver use this overload; the value is stored as
        /// given and nothing here checks it.
        /// </summary>
        protected CommandHandler(IInstanceResolver instanceResolver)
        {
            InstanceResolver = instanceResolver;
        }

        /// <summary>
        /// The product handlers made with new share the program's resolver.
        /// </summary>
        protected CommandHandler() : this(CommandHandlerDIModule.InstanceResolver.GetInstance)
        {
        }
        #endregion

        #region ICommandHandler Members
        /// <summary>
        /// Because each read returns a new object, a caller that runs a command and then queries it
        /// must keep the instance it got instead of reading the property a second time. For
        /// example, calling WaitBatchOpDone on a CommandBase only finds the operation started by
        /// that same instance.
        /// </summary>
        public ICommandImplementation AddGroupCommand => new AddGroupCommand();
        public ICommandImplementation DeleteGroupCommand => new DeleteGroupCommand();
        public ICommandImplementation RenameGroupCommand => new RenameGroupCommand();
        public ICommandImplementation MoveDeviceCommand => new MoveDeviceCommand();

        public ICommandImplementation MoveDeviceBatchCommand => new MoveDeviceBatchCommand();

        public ICommandImplementation PrepareMoveDeviceBatchCommand => new PrepareMoveDeviceBatchCommand();
        public ICommandImplementation RefreshGroupCommand => new RefreshGroupCommand();
        public ICommandImplementation UpdateGroupCommand => new UpdateGroupCommand();
        /// <summary>
        /// This is the first of the virtual NullCommand defaults. In this base class the radio add,
        /// password and firmware actions exist but are disabled, because NullCommand.CanExecute is
        /// false; a subclass overrides the property to supply the working command.
        /// </summary>
        public virtual ICommandImplementation AddRadioCommand => new NullCommand();

        public ICommandImplementation UpgradeLanguageInRadioCommand => new UpgradeLanguageInRadioCommand();

        public virtual ICommandImplementation PrepareModifyCodeplugPasswordCommand => new NullCommand();
        public virtual ICommandImplementation ModifyCodeplugPasswordCommand => new NullCommand();
        public virtual ICommandImplementation PrepareResetRadioPasswordCommand => new NullCommand();
        public virtual ICommandImplementation ResetRadioPasswordCommand => new NullCommand();
        public virtual ICommandImplementation PrepareAddRadioCommand => new NullCommand();
        /// <summary>
        /// The property name and the class differ here: saving a radio runs EditRadioCommand.
        /// </summary>
        public ICommandImplementation SaveRadioCommand => new EditRadioCommand();

        public ICommandImplementation CancelJobCommand => new CancelJobCommand();
        public ICommandImplementation CompleteJobCommand => new CompleteJobCommand();

        /// <summary>
        /// Mind the pairing: SelectTemplateCommand builds ApplyTemplateCommand, while
        /// PrepareSelectTemplateCommand builds the class named SelectTemplateCommand.
        /// </summary>
        public ICommandImplementation SelectTemplateCommand => new ApplyTemplateCommand();
        public ICommandImplementation PrepareSelectTemplateCommand => new SelectTemplateCommand();

        public ICommandImplementation ExportRadioCommand => new ExportCodeplugCommand();

        public ICommandImplementation EditCodeplugCommand => new EditCodeplugCommand();

        public ICommandImplementation ImportRadiosCommand => new ImportRadioCommand();
        public ICommandImplementation PrepareImportRadiosCommand => new PrepareImportRadiosCommand();
        public ICommandImplementation ImportFileToRadioGridCommand => new ImportFileToRadioGridCommand();
        public ICommandImplementation ImportFileWithRadioIDToSystemGridCommand => new ImportFileWithRadioIDToSystemGridCommand();

        /// <summary>
        /// The group service is read from ServiceContainer.Instance each time this property is
        /// read, not when the handler is constructed, and it is handed to the command's
        /// constructor.
        /// </summary>
        public ICommandImplementation ExportGridToFileCommand
            => new ExportGridToFileCommand(ServiceContainer.Instance.GroupService);

        public ICommandImplementation DeleteRadiosCommand => new DeleteDeviceCommand();


        /// <summary>
        /// The flash port and firmware actions default to disabled NullCommand objects; a subclass
        /// that supports them overrides each one separately.
        /// </summary>
        public virtual ICommandImplementation AstroPrepareFlashPortCommand => new NullCommand();
        public virtual ICommandImplementation PrepareUpgradeFirmwareCommand => new NullCommand();
        public virtual ICommandImplementation SelectFirmwareForUpgradeCommand => new NullCommand();
        public virtual ICommandImplementation RecoverFirmwareCommand => new NullCommand();



        public ICommandImplementation DiscardCodeplugCommand => new DiscardCodeplugCommand();
        /// <summary>
        /// DVRS export is disabled in this base class until a subclass overrides it.
        /// </summary>
        public virtual ICommandImplementation ExportDVRS_Command => new NullCommand();

        /// <summary>
        /// Unlike the NullCommand defaults, this virtual property and
        /// PrepareResetIndentifiersCommand default to working commands, which a subclass may still
        /// replace. The Indentifiers spelling is only in the property names; the classes are
        /// spelled Identifiers.
        /// </summary>
        public virtual ICommandImplementation ResetIndentifiersCommand => new ResetIdentifiersCommand();

        public virtual ICommandImplementation SelectWarningRadiostoScheduleJobCommand => new NullCommand();

        public ICommandImplementation CancelRunningJobsCommand => new CancelRunningJobsCommand();

        public virtual ICommandImplementation PrepareResetIndentifiersCommand => new PrepareResetIdentifiersCommand();

        public ICommandImplementation ASTROQueryUpdateRadioCommand
            => new ASTROQueryUpdateRadioCommand();

        public ICommandImplementation ASTROPrepareQueryUpdateRadioCommand
            => new ASTROPrepareQueryUpdateRadioCommand();

        public ICommandImplementation ShowLanguageDetailInfoCommand => new ShowLanguageDetailInfomationCommand();

        public ICommandImplementation ShowVADetailInfoCommand => new ShowVADetailInfomationCommand();

        public ICommandImplementation SelectCodeplugVersionCommand => new ASTROSelectCodeplugVersionCommand();

        public ICommandImplementation PrepareSelectCodeplugVersionCommand => new ASTROPrepareSelectCodeplugVersionCommand();

        public ICommandImplementation PrepareWiFiPasswordValidationCommand => new PrepareWiFiPasswordValidationCommand();
        public ICommandImplementation WiFiPasswordValidationCommand => new WiFiPasswordValidationCommand();

        public ICommandImplementation CopyRadioIdentityCommand => new CopyRadioIdentityCommand();

        public ICommandImplementation PasteRadioIdentityCommand => new PasteRadioIdentityCommand();

        public ICommandImplementation SubmitPasteValueCommand => new SubmitRadioPasteValueCommand();

        public ICommandImplementation ShowRadioDetailsCommand => new ShowRadioDetailsCommand();

        /// <summary>
        /// Both the property and the class are spelled with three m's in Commmand, so any reference
        /// has to use that spelling exactly.
        /// </summary>
        public ICommandImplementation PrepareReportsInRadioViewCommmand => new PrepareReportsInRadioViewCommmand();

        // added for template language infomation
        public ICommandImplementation ShowTemplateLanguageDetailInfoCommand => new ShowTemplateLanguageDetailInfomationCommand();


        /// <summary>
        /// added for template vocoder infomation
        /// </summary>
        public ICommandImplementation ShowTemplateVADetailInfoCommand => new ShowTemplateVADetailInfomationCommand();


        // added for template
        public ICommandImplementation DeleteTemplatesCommand => new DeleteTemplatesCommand();
        public ICommandImplementation CancelSaveTemplateAsCommand => new CancelSaveTemplateAsCommand();

        public ICommandImplementation EditTemplateCommand => new EditTemplateCommand();

        public ICommandImplementation ImportTemplatesCommand => new ImportTemplateCommand();

        public ICommandImplementation SaveTemplateAsCommand => new SaveTemplateAsCommand();

        /// <summary>
        /// Saving a template runs EditTemplateColumnCommand, a different class from the one
        /// EditTemplateCommand builds. SaveTemplateCommandFromCPS is a separate entry point again.
        /// </summary>
        public ICommandImplementation SaveTemplateCommand => new EditTemplateColumnCommand();
        public ICommandImplementation SaveTemplateCommandFromCPS => new SaveTemplateCommandFromCPS();
        #region language Package
        /// <summary>
        /// Language pack upgrade and selection are disabled here and need a subclass override to
        /// work.
        /// </summary>
        public virtual ICommandImplementation ASTROUpgradeLanguagePackCommand => new NullCommand();

        public virtual ICommandImplementation SelectLanguagePackCommand => new NullCommand();

        #endregion

        #region Common Resource Package
        /// <summary>
        /// SavePackageCommand builds EditPackageColumnCommand, in the same way that
        /// SaveTemplateCommand builds a column-edit class.
        /// </summary>
        public ICommandImplementation SavePackageCommand => new EditPackageColumnCommand();

        public ICommandImplementation ImportLanguagePackCommand => new ImportLanguagePackageCommand();

        /// <summary>
        /// Selecting general packages is disabled by default, while importing, saving and deleting
        /// packages have working commands.
        /// </summary>
        public virtual ICommandImplementation PrepareSelectGeneralPackagesCommand => new NullCommand();

        public virtual ICommandImplementation SelectGeneralPackagesCommand => new NullCommand();

        public ICommandImplementation DeletePackagesCommand => new DeletePackageCommand();
        #endregion


        #region BroadCast
        /// <summary>
        /// These two are written as full getters but act like the expression-bodied properties:
        /// each get returns a new instance.
        /// </summary>
        public ICommandImplementation AddSelectedDevices
        {
            get
            {
                return new AddSelectedDevices();
            }
        }
        public ICommandImplementation RemoveSelectedDevices
        {
            get
            {
                return new RemoveSelectedDevices();
            }
        }
        #endregion


        /// <summary>
        /// ClearAllEIDHistory builds ClearAllCommand, while the CMSC variant further down builds
        /// ClearAllCMSCCommand.
        /// </summary>
        public ICommandImplementation ClearAllEIDHistory => new ClearAllCommand();

        public ICommandImplementation QueryEIDCommand => new QueryEIDCommand();

        /// <summary>
        /// Licence registration and saving map to differently named classes: registering submits a
        /// licence assignment, and saving runs UpdateRadioFeatureCommand.
        /// </summary>
        public ICommandImplementation RegisterRadioLicenseCommand => new SubmitLicenseAssignmentCommand();

        public ICommandImplementation SaveRadioLicenseCommand => new UpdateRadioFeatureCommand();

        public ICommandImplementation FilterAvailableDevicesCommand => new FilterAvailableDevicesCommand();

        public ICommandImplementation ApplyTemplatetoRelatedRadiosCommand =>
            new ApplyTemplatetoRelatedRadiosCommand();
        public ICommandImplementation PrepareRegisterRadioLicense => new PrepareRegisterRadioLicenseDialogCommand();

        public ICommandImplementation RecoverApplicationLicensesCommand =>
            new RecoverAppLicenseCommand();

        public ICommandImplementation RecoverRadioLicensesCommand =>
            new RecoverRadioLicenseCommand();

        public ICommandImplementation RegistRadioFeatureGroupChangeCommand =>
            new RegistRadioFeatureGroupChangeCommand();

        public ICommandImplementation RestoreRadioLicenseCommand => new RestoreRadioLicenseCommand();

        public ICommandImplementation PrepareRegisterApplicationLicenseCommand =>
             new PrepareRegisterAppLicenseDialogCommand();

        public ICommandImplementation RegisterApplicationLicenseCommand =>
            new SubmitAppLicenseCommand();

        /// <summary>
        /// GetHostIDCommand builds GetHostIDFileCommand, and ChooseLicenseFileCommand builds
        /// OpenLicenseFileCommand.
        /// </summary>
        public ICommandImplementation GetHostIDCommand => new GetHostIDFileCommand();

        public ICommandImplementation ChooseLicenseFileCommand => new OpenLicenseFileCommand();

        public ICommandImplementation QueryApplicationLicenseEIDCommand =>
            new QueryAppEIDCommand();

        public ICommandImplementation SaveApplicationLicenseCommand =>
            new UpdateAppFeatureCommand();


        public ICommandImplementation SelectASKForCFSCommand => new SelectASKForCFSCommand();

        /// <summary>
        /// Saving data profiles, OTAR profiles and systems is disabled by default, while each
        /// matching grid export has a working command. A subclass without save support therefore
        /// still offers export.
        /// </summary>
        public virtual ICommandImplementation SaveASTRODataProfileCommand => new NullCommand();

        public ICommandImplementation ExportDataProfileGridToFileCommand => new ExportDataProfileToFileCommand();

        public virtual ICommandImplementation SaveASTROOTARProfileCommand => new NullCommand();

        public ICommandImplementation ExportOtarProfileGridToFileCommand => new ExportOtarProfileToFileCommand();

        public virtual ICommandImplementation SaveASTROSystemCommand => new NullCommand();

        public ICommandImplementation ExportASTROSystemGridToFileCommand => new ExportASTROSystemToFileCommand();


        public ICommandImplementation DeleteJobContainerCommand =>new DeleteJobContainerCommand();

        /// <summary>
        /// The batch-operation commands below act on the jobs that BatchOpModelCollection mirrors.
        /// CancelBatchOpCommand runs only for jobs that are Pending, Processing or PendingStopped.
        /// </summary>
        public ICommandImplementation ViewProgressesCommand => new ShowBatchOpManagerCommand();

        public ICommandImplementation ClearBatchOpCommand => new ClearBatchOpCommand();

        public ICommandImplementation CancelBatchOpCommand => new CancelBatchOpCommand();

        public ICommandImplementation GetBatchOpCommand => new GetBatchOpCommand();

        /// <summary>
        /// The Bacth spelling is part of both the property and the class name.
        /// </summary>
        public ICommandImplementation CancelDBMigrationBacthOpCommand => new CancelDBMigrationBacthOpCommand();

        public ICommandImplementation ChangeRMAppLanguageCommand =>
            new ChangeRMAppLanguageCommand();

        public ICommandImplementation ChangeRMAppButtonBarModeCommand =>
            new ChangeRMAppButtonBarModeCommand();

        /// <summary>
        /// Settings, dealer info and password change have working defaults but are virtual, so a
        /// product can swap them. Saving settings for import from console is disabled unless it is
        /// overridden.
        /// </summary>
        public virtual ICommandImplementation SaveSettingsCommand => new SaveSettingsCommand();
        public virtual ICommandImplementation SaveDealerInfoCommand => new SaveDealerInfoCommand();
        public virtual ICommandImplementation ChangeRMUserPasswordCommand => new ChangeRMUserPasswordCommand();
        public virtual ICommandImplementation SaveSettingsForImportFromConsoleCommand => new NullCommand();
        public ICommandImplementation ShowSettingsDialogCommand => new ShowSettingCommand();


        public ICommandImplementation ShowRadioConversionDialogCommand => new ShowRadioConversionDialogCommand();

        public ICommandImplementation ShowTemplateConversionDialogCommand => new ShowTemplateConversionDialogCommand();

        /// <summary>
        /// Abstract properties have no default at all. Every concrete handler must supply job
        /// scheduling preparation, scheduling, restore, and template and package import
        /// preparation, which is five properties in total.
        /// </summary>
        public abstract ICommandImplementation PrepareScheduleJobCommand { get; }

        public abstract ICommandImplementation ScheduleJobCommand { get; }


        /// <summary>
        /// Like its settings-save counterpart above, this dialog for import from console is a
        /// disabled stub in the base class.
        /// </summary>
        public virtual ICommandImplementation ShowSettingsDialogForImportFromConsoleCommand => new NullCommand();


        public abstract ICommandImplementation RestoreCommand { get; }

        public ICommandImplementation GetDatabaseSizeSummaryCommand => new GetDatabaseSizeSummaryCommand();

        public virtual ICommandImplementation SaveHiddenMessageCommand => new SaveHiddenMessageCommand();

        public virtual ICommandImplementation UpdateLogSettingCommand => new UpdateLogSettingCommand();

     
        public ICommandImplementation FilterCommand => new FilterCommand();
        public ICommandImplementation StopLoadingCommand => new StopLoadingCommand();
        public ICommandImplementation PrintViewCommand => new PrintViewCommand();
        public ICommandImplementation PrintPreviewCommand => new PrintPreviewCommand();
        /// <summary>
        /// The command built here shows the about dialog through the interaction factory and
        /// returns true.
        /// </summary>
        public  ICommandImplementation ShowAboutDialogCommand => new AboutCommand();
        public abstract ICommandImplementation PrepareImportTemplatesCommand { get; }
        public abstract ICommandImplementation PrepareImportPackagesCommand { get; }

        public ICommandImplementation MigrateRadioAndCommonResourceCommand => new MigrateRadioAndCommonResourceCommand();

        public ICommandImplementation QueryMigrationStatusCommand => new QueryMigrationStatusCommand();

        public ICommandImplementation MigrateTemplateCommand => new MigrateTemplateCommand();

        /// <summary>
        /// This is the only command obtained from InstanceResolver rather than new. It is requested
        /// as ConvertRadioInBackgroundCommand and returned through the interface, so the resolver
        /// has to be able to supply that type.
        /// </summary>
        public ICommandImplementation ConvertRadioInBatchCommand => InstanceResolver
                .Resolve<ConvertRadioInBackgroundCommand>();

        public ICommandImplementation ChangeShowDialogCommand => new ChangeShowDialogCommand();

        public ICommandImplementation ShowUpdateLogSettingWindowCommand => new ShowUpdateLogSettingWindowCommand();

        #region Configuration, set, query, key and system commands
        /// <summary>
        /// The commands the configuration, query, key, system and licence views call. Each read
        /// yields a new instance, as above.
        /// </summary>
        public ICommandImplementation AddIPProgramSystemCommand => new AddIPProgramSystemCommand();
        /// <summary>
        /// The set-adding properties map to differently named classes: AddOneSet builds
        /// AddOneSetCommand, and AddOneSetWithType builds AddOneSetWithWeakTypeCommand.
        /// </summary>
        public ICommandImplementation AddOneSet => new AddOneSetCommand();
        public ICommandImplementation AddOneSetCopiesCommand => new AddOneSetCopiesCommand();
        public ICommandImplementation AddOneSetWithType => new AddOneSetWithWeakTypeCommand();
        /// <summary>
        /// The three PCR key additions build AddPrivacyKeyCommand, AddRasKeyCommand and
        /// AddSymmetricKeyCommand. Only one preparation property, PrepareAddPCRKeyCommand, exists
        /// for them.
        /// </summary>
        public ICommandImplementation AddPCRPrivacyKeyCommand => new AddPrivacyKeyCommand();
        public ICommandImplementation AddPCRRASKeyCommand => new AddRasKeyCommand();
        public ICommandImplementation AddPCRSymmetricKeyCommand => new AddSymmetricKeyCommand();
        public ICommandImplementation AddQueryCommand => new AddQueryCommand();
        public ICommandImplementation AddQueryConditionCommand => new AddQueryConditionCommand();
        public ICommandImplementation AddQueryGroupCommand => new AddQueryGroupCommand();
        public ICommandImplementation AddSACRecordCommand => new AddSACRecordCommand();
        public ICommandImplementation AddSelectedControllerCommand => new AddSelectedControllerCommand();
        public ICommandImplementation AddTGSARecordCommand => new AddTGSARecordCommand();
        public ICommandImplementation AssignSetSelectedCommand => new AssignSetSelectedCommand();
        public ICommandImplementation BatchAddSetsCommand => new BatchAddSetsCommand();
        public ICommandImplementation ChooseMethodToUploadSystemKey => new ChooseMethodToUploadSystemKeyCommand();
        public ICommandImplementation ClearAllCMSCEIDHistory => new ClearAllCMSCCommand();
        public ICommandImplementation CloneSACRecordCommand => new CloneSACRecordCommand();
        public ICommandImplementation CloneTGSARecordCommand => new CloneTGSARecordCommand();
        public ICommandImplementation CopyAndAssignSetCommand => new CopyAndAssignSetCommand();
        public ICommandImplementation CopyConfigurationCommand => new CopyConfigurationCommand();
        public ICommandImplementation DeleteConfigurationsCommand => new DeleteConfigurationsCommand();
        public ICommandImplementation DeleteIPProgramSystemsCommand => new DeleteIPProgramSystemsCommand();
        public ICommandImplementation DeleteKeysCommand => new DeleteKeyCommand();
        public ICommandImplementation DeleteQueryCommand => new DeleteQueryCommand();
        public ICommandImplementation DeleteQueryConditionCommand => new DeleteQueryConditionCommand();
        public ICommandImplementation DeleteSACRecordsCommand => new DeleteSACRecordsCommand();
        public ICommandImplementation DeleteTGSARecordsCommand => new DeleteTGSARecordsCommand();
        public ICommandImplementation DiscardSetCommand => new DiscardSetCommand();
        public ICommandImplementation EditConfigurationColumnCommand => new EditConfigurationColumnCommand();
        /// <summary>
        /// Editing a configuration runs LoadConfigurationCommand, a separate class from
        /// EditConfigurationColumnCommand just above.
        /// </summary>
        public ICommandImplementation EditConfigurationCommand => new LoadConfigurationCommand();
        public ICommandImplementation EditIPProgramSystemCommand => new EditIPProgramSystemCommand();
        public ICommandImplementation EditKeyCommand => new EditKeyCommand();
        public ICommandImplementation EditQueryColumnCommand => new EditQueryColumnCommand();
        public ICommandImplementation EditQueryCommand => new EditQueryCommand();
        public ICommandImplementation EditSACRecordCommand => new EditSACRecordCommand();
        public ICommandImplementation EditSetColumnCommand => new EditSetColumnCommand();
        public ICommandImplementation EditTGSARecordCommand => new EditTGSARecordCommand();
        public ICommandImplementation ExportConfigurationCommand => new ExportConfigurationCommand();
        public ICommandImplementation ExportSACToFile => new ExportSACToFileCommand();
        public ICommandImplementation ExportTGSAToFile => new ExportTGSAToFileCommand();
        public ICommandImplementation FilterAvailableCMSCCommand => new FilterAvailableCMSCCommand();
        public ICommandImplementation GroupQueryConditionCommand => new GroupQueryConditionCommand();
        public ICommandImplementation ImportAPKWhiteListCommand => new ImportAPKWhiteListCommand();
        /// <summary>
        /// The property says ImportConfigSi500Command, but the class it builds is
        /// ImportSi500Command.
        /// </summary>
        public ICommandImplementation ImportConfigSi500Command => new ImportSi500Command();
        public ICommandImplementation ImportConfigWhiteListCommand => new ImportConfigWhiteListCommand();
        public ICommandImplementation ExportConfigWhiteListCommand => new ExportConfigWhiteListCommand();
        public ICommandImplementation ImportConfigurationCommand => new ImportConfigurationCommand();
        public ICommandImplementation ImportEmbeddedWhiteListCommand => new ImportEmbeddedWhiteListCommand();
        public ICommandImplementation ImportFileToSAC => new ImportFileToSACCommand();
        public ICommandImplementation ImportFileToTGSA => new ImportFileToTGSACommand();
        public ICommandImplementation ImportFromConsoleCommand => new ImportFromConsoleCommand();
        public ICommandImplementation InsertQueryConditionCommand => new InsertQueryConditionCommand();
        public ICommandImplementation InvalidResetFieldCommand => new InvalidResetFieldCommand();
        public ICommandImplementation MoveQueryCommand => new MoveQueryCommand();
        public ICommandImplementation NavigateToFieldByInvalidMessageCommand => new NavigateToFieldByInvalidMessageCommand();
        /// <summary>
        /// The prepare commands in this block use two class prefixes, Pre and Prepare, and property
        /// names do not always follow the class. For example, PrepareAddOneSetCopiesCommand builds
        /// PreAddOneSetCopiesCommand, and PrepareSetSaveAsCommand builds PreSaveAsCommand.
        /// </summary>
        public ICommandImplementation PreAddOneSet => new PreAddOneSetCommand();
        public ICommandImplementation PreBatchAddSetsCommand => new PreBatchAddSetsCommand();
        public ICommandImplementation PreRefFieldSelectSetCommand => new PreRefFieldSelectSetCommand();
        public ICommandImplementation PrepareAddIPProgramSystemCommand => new PrepareAddIPProgramSystemCommand();
        public ICommandImplementation PrepareAddOneSetCopiesCommand => new PreAddOneSetCopiesCommand();
        public ICommandImplementation PrepareAddPCRKeyCommand => new PrepareAddPCRKeyCommand();
        public ICommandImplementation PrepareAddSACRecordCommand => new PrepareAddSACRecordCommand();
        public ICommandImplementation PrepareAddTGSARecordCommand => new PrepareAddTGSARecordCommand();
        public ICommandImplementation PrepareAssignSetsCommand => new PreAssignSetCommand();
        public ICommandImplementation PrepareBrowseSetForRefFieldCommand => new PrepareBrowseSetForRefFieldCommand();
        public ICommandImplementation PrepareCopyAndAssignSetCommand => new PreCopyAndAssignSetCommand();
        public ICommandImplementation PrepareCopyConfigurationCommand => new PrepareCopyConfigurationCommand();
        public ICommandImplementation PrepareCopyQueryCommand => new PrepareCopyQueryCommand();
        public ICommandImplementation PrepareCopySetsFromConfigurationCommand => new PrepareCopySetsFromConfigurationCommand();
        public ICommandImplementation CopySetsFromConfigurationCommand => new CopySetsFromConfigurationCommand();
        public ICommandImplementation CopySetsFromConfigurationDoubleCheckCommand => new CopySetsFromConfigurationDoubleCheckCommand();
        public ICommandImplementation PrepareGetTGSARecordFromContactsCommand => new PrepareGetTGSARecordFromContactsCommand();
        public ICommandImplementation PrepareImportConfigurationCommand => new PrepareImportConfigurationCommand();
        public ICommandImplementation PrepareRegisterCapacityMaxLicense => new PrepareRegisterCapacityMaxLicenseCommand();
        public ICommandImplementation PrepareSetSaveAsCommand => new PreSaveAsCommand();
        public ICommandImplementation PrepareShowRelatedConfigurationsCommand => new PrepareShowRelatedConfigurationsCommand();
        public ICommandImplementation PrepareShowRelatedRadiosCommand => new PrepareShowRelatedRadiosCommand();
        public ICommandImplementation PrepareShowRelatedSetsCommand => new PrepareShowRelatedSetsCommand();
        /// <summary>
        /// The MC licence properties build CMSC classes: QueryMCLicenseEIDCommand builds
        /// QueryCMSCEIDCommand, and RegisterMCLicenseCommand builds
        /// SubmitCMSCLicenseAssignmentCommand.
        /// </summary>
        public ICommandImplementation QueryMCLicenseEIDCommand => new QueryCMSCEIDCommand();
        public ICommandImplementation RefFieldSelectSetCommand => new RefFieldSelectSetCommand();
        /// <summary>
        /// The Invaild spelling is in both the property and the class.
        /// </summary>
        public ICommandImplementation RefreshInvaildsCommand => new RefreshInvaildsCommand();
        public ICommandImplementation RegistCMSCFeatureGroupChangeCommand => new RegistCMSCFeatureGroupChangeCommand();
        public ICommandImplementation RegisterMCLicenseCommand => new SubmitCMSCLicenseAssignmentCommand();
        public ICommandImplementation RemoveSelectedControllerCommand => new RemoveSelectedControllerCommand();
        public ICommandImplementation RemoveSetCommand => new RemoveSetCommand();
        public ICommandImplementation ResetFieldCommand => new ResetFieldCommand();
        public ICommandImplementation FillDownCommand => new FillDownCommand();
        // The spell check results pane (Common, 074)
        public ICommandImplementation CancelSpellCheckCommand => new CancelSpellCheckCommand();
        public ICommandImplementation NavigateToFieldBySpellCheckCommand => new NavigateToFieldBySpellCheckCommand();
        /// <summary>
        /// The property is spelled Commmand, but the class it builds is spelled Command.
        /// </summary>
        public ICommandImplementation PrepareSpellCheckInConfigurationViewCommmand => new PrepareSpellCheckInConfigurationViewCommand();
        public ICommandImplementation RestoreCMSCLicenseCommand => new RestoreCMSCLicenseCommand();
        public ICommandImplementation SaveAsConfigurationCommand => new SaveAsConfigurationCommand();
        public ICommandImplementation SaveAsQueryCommand => new SaveAsQueryCommand();
        public ICommandImplementation SaveQueryCommand => new SaveQueryCommand();
        public ICommandImplementation SaveNewQueryCommand => new SaveNewQueryCommand();
        /// <summary>
        /// SaveConfigEditorCommand builds the class SaveCommand, and SetSaveAsCommand builds
        /// SaveAsCommand. Both are distinct from SaveAsConfigurationCommand and SaveAsQueryCommand.
        /// </summary>
        public ICommandImplementation SaveConfigEditorCommand => new SaveCommand();
        public ICommandImplementation SearchRadioFeatureFieldsCommand => new SearchRFCommand();
        public ICommandImplementation SelectConfigurationCommand => new SelectConfigurationCommand();
        public ICommandImplementation SelectIPProgramSystemCommand => new SelectIPProgramSystemCommand();
        public ICommandImplementation SelectMVOCommand => new SelectMVOCommand();
        public ICommandImplementation SelectSetsFromConfigurationCommand => new SelectSetsFromConfigurationCommand();
        public ICommandImplementation SetSaveAsCommand => new SaveAsCommand();
        public ICommandImplementation UngroupQueryConditionCommand => new UngroupQueryConditionCommand();
        /// <summary>
        /// Both directions share MoveSetCommand and differ only in the constructor flag, which is
        /// true for MoveSetUp and false for MoveSetDown.
        /// </summary>
        public ICommandImplementation MoveSetUp => new MoveSetCommand(true);
        public ICommandImplementation MoveSetDown => new MoveSetCommand(false);
        // The data-mining screen's (DataMining) dialogs and query groups.
        public ICommandImplementation BrowseSetForRefFieldCommand => new BrowseSetForRefFieldCommand();
        public ICommandImplementation CopyQueryCommand => new CopyQueryCommand();
        public ICommandImplementation DeleteQueryGroupCommand => new DeleteQueryGroupCommand();
        public ICommandImplementation ExecuteQueryCommand => new ExecuteQueryCommand();
        public ICommandImplementation LeaveQueryCommand => new LeaveQueryCommand();
        public ICommandImplementation MoveQueryBatchCommand => new MoveQueryBatchCommand();
        public ICommandImplementation PrepareMoveQueriesBatchCommand => new PrepareMoveQueriesBatchCommand();
        public ICommandImplementation RenameQueryGroupCommand => new RenameQueryGroupCommand();

        /// <summary>
        /// Adding configurations, language pack selection, MNIS XML export and the home set
        /// duplicate and export preparations are disabled stubs here. Reading them yields
        /// NullCommand until a subclass overrides them.
        /// </summary>
        public virtual ICommandImplementation PrepareAddConfigurationCommand => new NullCommand();
        public virtual ICommandImplementation AddConfigurationCommand => new NullCommand();
        public virtual ICommandImplementation PrepareSelectLanguagePackCommand => new NullCommand();
        public virtual ICommandImplementation ExportToMNISXMLCommand => new NullCommand();
        public virtual ICommandImplementation PrepareDuplicateHomeSetCommand => new NullCommand();
        public virtual ICommandImplementation PrepareExportHomeSetCommand => new NullCommand();
        #endregion

        #endregion
    }
}
