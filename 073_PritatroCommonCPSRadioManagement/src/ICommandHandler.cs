namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// The commands that the views ask a command handler for; CommandHandler and its product
    /// variants implement it.
    /// </summary>
    public interface ICommandHandler
    {
        ICommandImplementation AddGroupCommand { get; }

        ICommandImplementation DeleteGroupCommand { get; }

        ICommandImplementation RenameGroupCommand { get; }

        ICommandImplementation MoveDeviceCommand { get; }

        ICommandImplementation MoveDeviceBatchCommand { get; }

        ICommandImplementation PrepareMoveDeviceBatchCommand { get; }

        ICommandImplementation RefreshGroupCommand { get; }

        ICommandImplementation UpdateGroupCommand { get; }

        ICommandImplementation AddRadioCommand { get; }

        ICommandImplementation UpgradeLanguageInRadioCommand { get; }

        ICommandImplementation PrepareModifyCodeplugPasswordCommand { get; }

        ICommandImplementation ModifyCodeplugPasswordCommand { get; }

        ICommandImplementation PrepareResetRadioPasswordCommand { get; }

        ICommandImplementation ResetRadioPasswordCommand { get; }

        ICommandImplementation PrepareAddRadioCommand { get; }

        ICommandImplementation SaveRadioCommand { get; }

        ICommandImplementation CancelJobCommand { get; }

        ICommandImplementation CompleteJobCommand { get; }

        ICommandImplementation SelectTemplateCommand { get; }

        ICommandImplementation PrepareSelectTemplateCommand { get; }

        ICommandImplementation ExportRadioCommand { get; }

        ICommandImplementation EditCodeplugCommand { get; }

        ICommandImplementation ImportRadiosCommand { get; }

        ICommandImplementation PrepareImportRadiosCommand { get; }

        ICommandImplementation ImportFileToRadioGridCommand { get; }

        ICommandImplementation ImportFileWithRadioIDToSystemGridCommand { get; }

        ICommandImplementation ExportGridToFileCommand { get; }

        ICommandImplementation DeleteRadiosCommand { get; }

        ICommandImplementation AstroPrepareFlashPortCommand { get; }

        ICommandImplementation PrepareUpgradeFirmwareCommand { get; }

        ICommandImplementation SelectFirmwareForUpgradeCommand { get; }

        ICommandImplementation DiscardCodeplugCommand { get; }

        ICommandImplementation ExportDVRS_Command { get; }

        ICommandImplementation ResetIndentifiersCommand { get; }

        ICommandImplementation SelectWarningRadiostoScheduleJobCommand { get; }

        ICommandImplementation CancelRunningJobsCommand { get; }

        ICommandImplementation PrepareResetIndentifiersCommand { get; }

        ICommandImplementation ASTROQueryUpdateRadioCommand { get; }

        ICommandImplementation ASTROPrepareQueryUpdateRadioCommand { get; }

        ICommandImplementation ShowLanguageDetailInfoCommand { get; }

        ICommandImplementation ShowVADetailInfoCommand { get; }

        ICommandImplementation SelectCodeplugVersionCommand { get; }

        ICommandImplementation PrepareSelectCodeplugVersionCommand { get; }

        ICommandImplementation PrepareWiFiPasswordValidationCommand { get; }

        ICommandImplementation WiFiPasswordValidationCommand { get; }

        ICommandImplementation CopyRadioIdentityCommand { get; }

        ICommandImplementation PasteRadioIdentityCommand { get; }

        ICommandImplementation SubmitPasteValueCommand { get; }

        ICommandImplementation ShowRadioDetailsCommand { get; }

        ICommandImplementation ShowTemplateLanguageDetailInfoCommand { get; }

        ICommandImplementation ShowTemplateVADetailInfoCommand { get; }

        ICommandImplementation DeleteTemplatesCommand { get; }

        ICommandImplementation EditTemplateCommand { get; }

        ICommandImplementation ImportTemplatesCommand { get; }

        ICommandImplementation SaveTemplateCommand { get; }

        ICommandImplementation SaveTemplateAsCommand { get; }

        ICommandImplementation CancelSaveTemplateAsCommand { get; }

        ICommandImplementation ASTROUpgradeLanguagePackCommand { get; }

        ICommandImplementation SelectLanguagePackCommand { get; }

        ICommandImplementation SavePackageCommand { get; }

        ICommandImplementation ImportLanguagePackCommand { get; }

        ICommandImplementation SelectGeneralPackagesCommand { get; }

        ICommandImplementation DeletePackagesCommand { get; }

        ICommandImplementation AddSelectedDevices { get; }

        ICommandImplementation RemoveSelectedDevices { get; }

        ICommandImplementation ClearAllEIDHistory { get; }

        ICommandImplementation QueryEIDCommand { get; }

        ICommandImplementation RegisterRadioLicenseCommand { get; }

        ICommandImplementation SaveRadioLicenseCommand { get; }

        ICommandImplementation FilterAvailableDevicesCommand { get; }

        ICommandImplementation ApplyTemplatetoRelatedRadiosCommand { get; }

        ICommandImplementation PrepareRegisterRadioLicense { get; }

        ICommandImplementation RegistRadioFeatureGroupChangeCommand { get; }

        ICommandImplementation RestoreRadioLicenseCommand { get; }

        ICommandImplementation SelectASKForCFSCommand { get; }

        ICommandImplementation PrepareRegisterApplicationLicenseCommand { get; }

        ICommandImplementation RegisterApplicationLicenseCommand { get; }

        ICommandImplementation GetHostIDCommand { get; }

        ICommandImplementation ChooseLicenseFileCommand { get; }

        ICommandImplementation QueryApplicationLicenseEIDCommand { get; }

        ICommandImplementation SaveApplicationLicenseCommand { get; }

        ICommandImplementation SaveASTRODataProfileCommand { get; }

        ICommandImplementation ExportDataProfileGridToFileCommand { get; }

        ICommandImplementation SaveASTROOTARProfileCommand { get; }

        ICommandImplementation ExportOtarProfileGridToFileCommand { get; }

        ICommandImplementation SaveASTROSystemCommand { get; }

        ICommandImplementation ExportASTROSystemGridToFileCommand { get; }

        ICommandImplementation DeleteJobContainerCommand { get; }

        ICommandImplementation ViewProgressesCommand { get; }

        ICommandImplementation ClearBatchOpCommand { get; }

        ICommandImplementation CancelBatchOpCommand { get; }

        ICommandImplementation GetBatchOpCommand { get; }

        ICommandImplementation CancelDBMigrationBacthOpCommand { get; }

        ICommandImplementation SaveSettingsForImportFromConsoleCommand { get; }

        ICommandImplementation ShowSettingsDialogCommand { get; }

        ICommandImplementation ShowRadioConversionDialogCommand { get; }

        ICommandImplementation ShowTemplateConversionDialogCommand { get; }

        ICommandImplementation PrepareScheduleJobCommand { get; }

        ICommandImplementation ScheduleJobCommand { get; }

        ICommandImplementation ShowSettingsDialogForImportFromConsoleCommand { get; }

        ICommandImplementation RestoreCommand { get; }

        ICommandImplementation UpdateLogSettingCommand { get; }

        ICommandImplementation FilterCommand { get; }

        ICommandImplementation PrintViewCommand { get; }

        ICommandImplementation PrintPreviewCommand { get; }

        ICommandImplementation ShowAboutDialogCommand { get; }

        ICommandImplementation PrepareImportTemplatesCommand { get; }

        ICommandImplementation PrepareImportPackagesCommand { get; }

        ICommandImplementation MigrateRadioAndCommonResourceCommand { get; }

        ICommandImplementation QueryMigrationStatusCommand { get; }

        ICommandImplementation MigrateTemplateCommand { get; }

        ICommandImplementation ChangeShowDialogCommand { get; }

        ICommandImplementation ShowUpdateLogSettingWindowCommand { get; }

        ICommandImplementation AddIPProgramSystemCommand { get; }

        ICommandImplementation AddOneSet { get; }

        ICommandImplementation AddOneSetCopiesCommand { get; }

        ICommandImplementation AddOneSetWithType { get; }

        ICommandImplementation AddPCRPrivacyKeyCommand { get; }

        ICommandImplementation AddPCRRASKeyCommand { get; }

        ICommandImplementation AddPCRSymmetricKeyCommand { get; }

        ICommandImplementation AddQueryCommand { get; }

        ICommandImplementation AddQueryConditionCommand { get; }

        ICommandImplementation AddQueryGroupCommand { get; }

        ICommandImplementation AddSACRecordCommand { get; }

        ICommandImplementation AddSelectedControllerCommand { get; }

        ICommandImplementation AddTGSARecordCommand { get; }

        ICommandImplementation AssignSetSelectedCommand { get; }

        ICommandImplementation BatchAddSetsCommand { get; }

        ICommandImplementation ChooseMethodToUploadSystemKey { get; }

        ICommandImplementation ClearAllCMSCEIDHistory { get; }

        ICommandImplementation CloneSACRecordCommand { get; }

        ICommandImplementation CloneTGSARecordCommand { get; }

        ICommandImplementation CopyAndAssignSetCommand { get; }

        ICommandImplementation CopyConfigurationCommand { get; }

        ICommandImplementation DeleteConfigurationsCommand { get; }

        ICommandImplementation DeleteIPProgramSystemsCommand { get; }

        ICommandImplementation DeleteKeysCommand { get; }

        ICommandImplementation DeleteQueryCommand { get; }

        ICommandImplementation DeleteQueryConditionCommand { get; }

        ICommandImplementation DeleteSACRecordsCommand { get; }

        ICommandImplementation DeleteTGSARecordsCommand { get; }

        ICommandImplementation DiscardSetCommand { get; }

        ICommandImplementation EditConfigurationColumnCommand { get; }

        ICommandImplementation EditConfigurationCommand { get; }

        ICommandImplementation EditIPProgramSystemCommand { get; }

        ICommandImplementation EditKeyCommand { get; }

        ICommandImplementation EditQueryColumnCommand { get; }

        ICommandImplementation EditQueryCommand { get; }

        ICommandImplementation EditSACRecordCommand { get; }

        ICommandImplementation EditSetColumnCommand { get; }

        ICommandImplementation EditTGSARecordCommand { get; }

        ICommandImplementation ExportConfigurationCommand { get; }

        ICommandImplementation ExportSACToFile { get; }

        ICommandImplementation ExportTGSAToFile { get; }

        ICommandImplementation FilterAvailableCMSCCommand { get; }

        ICommandImplementation GroupQueryConditionCommand { get; }

        ICommandImplementation ImportAPKWhiteListCommand { get; }

        ICommandImplementation ImportConfigSi500Command { get; }

        ICommandImplementation ImportConfigWhiteListCommand { get; }

        ICommandImplementation ExportConfigWhiteListCommand { get; }

        ICommandImplementation ImportConfigurationCommand { get; }

        ICommandImplementation ImportEmbeddedWhiteListCommand { get; }

        ICommandImplementation ImportFileToSAC { get; }

        ICommandImplementation ImportFileToTGSA { get; }

        ICommandImplementation ImportFromConsoleCommand { get; }

        ICommandImplementation InsertQueryConditionCommand { get; }

        ICommandImplementation InvalidResetFieldCommand { get; }

        ICommandImplementation MoveQueryCommand { get; }

        ICommandImplementation NavigateToFieldByInvalidMessageCommand { get; }

        ICommandImplementation PreAddOneSet { get; }

        ICommandImplementation PreBatchAddSetsCommand { get; }

        ICommandImplementation PreRefFieldSelectSetCommand { get; }

        ICommandImplementation PrepareAddIPProgramSystemCommand { get; }

        ICommandImplementation PrepareAddOneSetCopiesCommand { get; }

        ICommandImplementation PrepareAddPCRKeyCommand { get; }

        ICommandImplementation PrepareAddSACRecordCommand { get; }

        ICommandImplementation PrepareAddTGSARecordCommand { get; }

        ICommandImplementation PrepareAssignSetsCommand { get; }

        ICommandImplementation PrepareBrowseSetForRefFieldCommand { get; }

        ICommandImplementation PrepareCopyAndAssignSetCommand { get; }

        ICommandImplementation PrepareCopyConfigurationCommand { get; }

        ICommandImplementation PrepareCopyQueryCommand { get; }

        ICommandImplementation PrepareCopySetsFromConfigurationCommand { get; }

        ICommandImplementation PrepareSpellCheckInConfigurationViewCommmand { get; }

        ICommandImplementation FillDownCommand { get; }

        ICommandImplementation CopySetsFromConfigurationCommand { get; }

        ICommandImplementation CopySetsFromConfigurationDoubleCheckCommand { get; }

        ICommandImplementation PrepareGetTGSARecordFromContactsCommand { get; }

        ICommandImplementation PrepareImportConfigurationCommand { get; }

        ICommandImplementation PrepareRegisterCapacityMaxLicense { get; }

        ICommandImplementation PrepareSetSaveAsCommand { get; }

        ICommandImplementation PrepareShowRelatedConfigurationsCommand { get; }

        ICommandImplementation PrepareShowRelatedRadiosCommand { get; }

        ICommandImplementation PrepareShowRelatedSetsCommand { get; }

        ICommandImplementation QueryMCLicenseEIDCommand { get; }

        ICommandImplementation RefFieldSelectSetCommand { get; }

        ICommandImplementation RefreshInvaildsCommand { get; }

        ICommandImplementation RegistCMSCFeatureGroupChangeCommand { get; }

        ICommandImplementation RegisterMCLicenseCommand { get; }

        ICommandImplementation RemoveSelectedControllerCommand { get; }

        ICommandImplementation RemoveSetCommand { get; }

        ICommandImplementation ResetFieldCommand { get; }

        ICommandImplementation RestoreCMSCLicenseCommand { get; }

        ICommandImplementation SaveAsConfigurationCommand { get; }

        ICommandImplementation SaveAsQueryCommand { get; }

        ICommandImplementation SaveQueryCommand { get; }

        ICommandImplementation SaveNewQueryCommand { get; }

        ICommandImplementation PrepareDuplicateHomeSetCommand { get; }

        ICommandImplementation PrepareExportHomeSetCommand { get; }

        ICommandImplementation SaveConfigEditorCommand { get; }

        ICommandImplementation SearchRadioFeatureFieldsCommand { get; }

        ICommandImplementation SelectConfigurationCommand { get; }

        ICommandImplementation SelectIPProgramSystemCommand { get; }

        ICommandImplementation SelectMVOCommand { get; }

        ICommandImplementation SelectSetsFromConfigurationCommand { get; }

        ICommandImplementation SetSaveAsCommand { get; }

        ICommandImplementation UngroupQueryConditionCommand { get; }

        ICommandImplementation MoveSetUp { get; }

        ICommandImplementation MoveSetDown { get; }

        ICommandImplementation PrepareAddConfigurationCommand { get; }

        ICommandImplementation AddConfigurationCommand { get; }

        // The settings and radio conversion dialogs (Common, 074)
        ICommandImplementation SaveSettingsCommand { get; }

        ICommandImplementation ChangeRMUserPasswordCommand { get; }

        ICommandImplementation ChangeRMAppLanguageCommand { get; }

        ICommandImplementation ChangeRMAppButtonBarModeCommand { get; }

        ICommandImplementation GetDatabaseSizeSummaryCommand { get; }

        ICommandImplementation RecoverApplicationLicensesCommand { get; }

        ICommandImplementation RecoverRadioLicensesCommand { get; }

        ICommandImplementation ConvertRadioInBatchCommand { get; }
    }
}
