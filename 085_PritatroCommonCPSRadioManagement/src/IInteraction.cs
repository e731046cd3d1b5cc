using System.Collections.Generic;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.InteractionHelper
{
    /// <summary>
    /// Contract between radio-management logic and whatever presents dialogs, pickers and
    /// notifications, so the logic can be driven without a real UI behind it.
    /// </summary>
    public interface IInteraction
    {
        ObservableCollection<Group> GetGroupCollection();

        bool Go(string moduleName);

        /// <summary>
        /// Brings the configuration editor to the set and field at the path given.
        /// </summary>
        void FocusOnRadioFeautreField(RfGuiPath path);

        void ReportStatus(string status);

        void Redirect(string moduleName);

        void ShowModifyCodeplugPasswordDialog(ModifyCodeplugPasswordContext modifyCodeplugPasswordContext);

        void ShowResetRadioPasswordDialog(ResetRadioPasswordContext resetRadioPasswordContext);

        void ShowAddRadioDialog(AddRadioContext addRadioContext);

        /// <summary>
        /// Returns true only when the user accepts; callers treat false as a decline and leave the
        /// data unchanged.
        /// </summary>
        bool ShowConfirmationDialog(string content, string title);

        /// <summary>
        /// The count is passed so the prompt can state how many jobs the user is about to delete;
        /// the same pattern holds for the other delete confirmations.
        /// </summary>
        bool ShowDeleteJobsConfirmationDialog(int itemsToDelete);

        bool ShowDeleteKeysConfirmationDialog(int itemsToDelete);

        bool ShowDeletePackagesConfirmationDialog(int itemsToDelete);

        bool ShowDeleteRadiosConfirmationDialog(int itemsToDelete);

        bool ShowCompleteRadioJobConfirmationDialog();

        bool ShowDeleteTemplatesConfirmationDialog(int itemsToDelete);

        /// <summary>
        /// Returns the chosen path, derived from the suggested file name, for callers to write the
        /// export to.
        /// </summary>
        string ShowExportConfigurationDialog(string fileName);

        string ShowExportConfigurationSelectFolderDialog();

        void ShowImportLanguagePackDialog(ImportLanguagePackContext importLanguagePackContext);

        void ShowImportRadiosDialog(ImportRadiosContext importRadiosContext);

        void ShowImportTemplatesDialog(ImportTemplatesContext importTemplatesContext);

        void ShowLanguagePacksDialog(ShowLanguagePacksContext showLanguagePacksContext);

        void ShowVAPacksDialog(ShowVAPacksContext showVAPacksContext);

        void ShowTemplateLanguagePacksDialog(ShowTemplateLanguagePacksContext showTemplateLanguagePacksContext);

        void ShowTemplateVAPacksDialog(ShowTemplateVAPacksContext showTemplateVAPacksContext);

        void ShowMismatchOptionsDialog(ShowMismatchOptionsContext showMismatchOptionsContext);

        void ShowNotificationDialog(string content, string title);

        void ShowStartUpNotificationDialog(string content, string title);

        void ShowExceptionDialog(System.Exception exp);

        void ShowErrorMessageDialog(ErrorMessageContext errorMessageContext);

        /// <summary>
        /// Returns every selected firmware file, so callers must handle several paths as well as
        /// one.
        /// </summary>
        string[] ShowOpenFileDialogForImportAstroFWs();

        string[] ShowFolderBrowserDialogForImportAstroFWs();

        /// <summary>
        /// Passing true adds an all-files choice to the picker filter; the default offers the CSV
        /// filter alone.
        /// </summary>
        string ShowOpenFileDialogForImportFromCSV(bool addAllFilesOptoin = false);

        string[] ShowOpenFileDialogForImportRadios();

        string[] ShowOpenFileDialogForImportConfiguration();

        string[] ShowOpenFileDialogForImportTemplates();

        /// <summary>
        /// Opens the TELTERA (LTE) packages, applications and lists the filter names; null when
        /// cancelled.
        /// </summary>
        string[] ShowOpenFileDialogForLTE(string filter, string title, bool multiSelect);

        /// <summary>
        /// The initial path sets the folder the picker opens in; the same holds for the other
        /// picker methods that take one.
        /// </summary>
        string[] ShowOpenFileDialogForImportVAFiles(string initialPath);

        string[] ShowOpenFileDialogForImportCACertificateFiles(string initialPath);

        string[] ShowOpenFileDialogForImportDVRSFiles(string initialPath);

        string[] ShowOpenFileDialogForImportTTSFiles(string initialPath);

        void ShowProgressDialog(ProgressContext progressContext);

        /// <summary>
        /// Separate from the other progress dialog because this window is named for a
        /// single-threaded apartment, the threading model WPF and WinForms windows need.
        /// </summary>
        void ShowSTAProgressWindow(ProgressContext progressContext);

        /// <summary>
        /// True means the user chose to retry the failed step.
        /// </summary>
        bool ShowRetryDialog(string content, string title);

        string ShowSaveFileDialogForExportRadio(string fileName);

        string ShowSaveFileDialogForGridToFile(string fileName);

        string ShowSaveFileDialogForExportDVRS(string fileName);

        string ShowOpenFileDialogForLicense();

        void ShowScheduleJobDialog(ScheduleJobContext scheduleJobContext);

        /// <summary>
        /// The bool tells the caller whether to go on scheduling the job for radios that raised
        /// warnings.
        /// </summary>
        bool ShowSelectWarningRadiostoScheduleJobDialog(SelectWarningRadiostoScheduleJobContext selectWarningRadiostoScheduleJobContext);

        void ShowSelectRadiosDialog(SelectRadiosContext selectRadiosContext);

        string ShowSaveFileDialogForExportWhiteList(string fileName);

        string ShowSaveFileDialogForExportSiSeries(string fileName);

        string ShowSaveFileDialogForExportSimpleTouch(string fileName);

        string ShowSaveFileDialogForExportAPNList(string fileName);

        void ShowSelectTemplateDialog(SelectTemplateContext selectTemplateContext);

        bool ShowWiFiPasswordValidationDialog(WiFiPasswordValidationContext wiFiPasswordValidationContext);

        bool ShowSettingsDialog(SettingsContext settingsContext);

        bool ShowDBMigrationDialog(DBMigrationContext migrationContext);

        bool ShowClearDataDialog(ClearOldDBContext context);

        void LoginUserDialog(UserLoginContext userLoginContext);

        void ChangePasswordDialog(ChangePasswordContext changePasswordContext);

        bool ShowTemplateRadioConversionConfirmationDialog();

        bool ShowDeleteConfigConfirmationDialog(int itemsToDelete);

        bool ShowDeleteTelePortSetsConfirmationDialog(int itemsToDelete);

        bool ShowRemoveShareableSetConfirmationDialog();

        bool ShowReplaceSetWhenAddConfirmationDialog();

        bool ShowReplaceSetWhenAssignConfirmationDialog();

        bool ShowReplaceSetWhenCopySetFromConfirmationDialog();

        void ShowTestDlg(TestDlgContext testDlgContext);

        /// <summary>
        /// Returns a context object rather than a flag, so callers read the user's choices from the
        /// returned value.
        /// </summary>
        SaveTemplateAsContext ShowSaveTemplateAsDialog(SaveTemplateAsContext saveTemplateAsContext);

        string GetCurrentViewId();

        RMDataGridInfo GetDataGridInfoForRadios();

        RMDataGridInfo GetDataGridInfoForAstroSystem();

        RMDataGridInfo GetDataGridInfoForDataProfile();

        RMDataGridInfo GetDataGridInfoForOtarProfile();

        /// <summary>
        /// The dock panel name picks which pane's progress window is shown.
        /// </summary>
        void ShowProgressWindow(DockPanelNames dockPanelNames);

        void ShowNewAstroRadioDialog(ASTRORadio astroRadio);

        void ShowRegisterApplicationLicenseDialog(RegisterApplicationLicenseContext registerApplicationLicenseContext);

        void ShowRegisterRadioLicenseDialog(RegisterRadioLicenseContext registerRadioLicenseContext);

        void ShowResetIdentifiersDialog(ResetIdentifiersContext resetIdentifiersContext);

        void ShowSelectFirmwareDialog(SelectFirmwareContext selectFirmwareContext);

        void ShowUpdateRadio(UpdateRadioContext updateRadioContext);

        void ShowSelectRunningRadiosDialog(SelectRunningRadiosContext selectRunningRadiosContext);

        void ShowApplyTemplatetoRelatedRadiosDialog(ApplyTemplatetoRelatedRadiosContext applyTemplatetoRelatedRadiosContext);

        void ShowSelectPCRLanguagePackDialog(SelectPCRLanguagePackContext selectPCRLanguagePackContext);

        void ShowMoveDeviceDialog(MoveDeviceContext moveDeviceContext);

        /// <summary>
        /// Calls should pair with HideWaitingIndicator, or the indicator stays on screen after the
        /// work ends.
        /// </summary>
        void ShowWaitingIndicator();

        void HideWaitingIndicator();

        void ShowSelectGeneralPackageDialog(SelectGeneralPackageContext context);

        bool ShowSelectASKDialogForCFS(SelectASKForCFSContext selectASKForCFSContext);

        void NotifyPrintView(PrintViewContext context);

        void NotifyPrintViewPreview(PrintViewContext context);

        void ShowSelectCodeplugversionDialog(SelectCodeplugVersionContext context);

        void ShowAboutDialog();

        /// <summary>
        /// The key names the output pane and the value is the number passed with the update for
        /// that pane.
        /// </summary>
        void NotifyOutputPaneItemChanged(KeyValuePair<DockPanelNames, int> parameter);

        /// <summary>
        /// Reports background work for one pane as a status value rather than a count.
        /// </summary>
        void NotifyOutputPaneBackgroundWork(KeyValuePair<DockPanelNames, OutputPaneBackgroundWorkStatus> parameter);

        void NotifyPopupPaneNewItemAdded(DockPanelNames dockPanelName);

        void ShowRadioConversionDialog(RadioConversionContext context);

        void ShowSelectIPProgramSystemDialog(SelectIPProgramSystemContext context);

        void ShowApkAppPacksDialog(ShowApkAppPacksContext context);

        /// <summary>
        /// Opens the teleport editor on the set.
        /// </summary>
        void ShowTelePortSetEditor(Set set);

        void ShowTemplateConversionDialog(TemplateConversionContext context);

        string ShowOpenFileDialogueForMcGeofenceMapFile();
        string ShowSaveFileDialogueForMcGeofenceMapFile();

        void ShowImportFromConsoleResult(string message);

        void ShowCopyPasteWarningViewDialog(CopyPasteWarningContext copyPasteWarningContext);
        /// <summary>
        /// The space level passed in decides how severe the shown warning is.
        /// </summary>
        void DatabaseSpaceWarning(DatabaseSpaceLevel databaseSpaceWarning);
        void ShowUpdateLogSettingRequestedEvent(LogSetting logSetting);

        // The dialogs and confirmations of the configuration editor, the query editor, the PCR
        // system and key views and the TELTERA home sets.

        void ShowAddConfigurationDialog(AddConfigurationContext addConfigurationContext);

        void ShowAddOneSetCopiesDialog(AddSetCopiesContext addSetCopiesContext);

        void ShowAddSetsDialog(AddSetsContext addSetsContext);

        void ShowAddTELTERAPasswordDialog(AddTELTERAPasswordContext addTELTERAPasswordContext);

        void ShowChangeTELTERAPasswordIDDialog(AddTELTERAPasswordContext addTELTERAPasswordContext);

        void ShowChangeTELTERAPasswordValueDialog(AddTELTERAPasswordContext addTELTERAPasswordContext);

        void ShowChooseMethodDialog(UploadSystemKeyMethodContext uploadSystemKeyMethodContext);

        void ShowChooseQueryTypeDialog(QueryEditorContext queryEditorContext);

        void ShowQueryEditor(QueryEditorContext queryEditorContext);

        void ShowChooseSetTypeDialog(AddSetWithWeakTypeContext addSetWithWeakTypeContext);

        void ShowCopyAndAssignSetDialog(CopyAndAssignSetContext copyAndAssignSetContext);

        void ShowCopyConfigurationDialog(CopyConfigurationContext copyConfigurationContext);

        void ShowCopySetFromConfigDialog(CopySetsFromConfigurationContext copySetsFromConfigurationContext);

        void ShowNewTELTERAHomeSetDialog(NewTELTERAHomeSetContext newTELTERAHomeSetContext);

        void ShowRegistCapacityMaxLicenseDialog(RegisterCapacityMaxLicenseContext registerCapacityMaxLicenseContext);

        void ShowRelatedConfigurationsDialog(ShowRelatedConfigurationsContext showRelatedConfigurationsContext);

        void ShowRelatedRadiosDialog(ShowRelatedRadiosContext showRelatedRadiosContext);

        void ShowRelatedSetsDialog(ShowRelatedSetsContext showRelatedSetsContext);

        void ShowSaveAsConfigurationDialog(SaveAsConfigurationContext saveAsConfigurationContext);

        void ShowConfigurationSaveAsSetDialog(SaveAsSetContext saveAsSetContext);

        void ShowTelePortSaveAsSetDialog(SaveAsSetContext saveAsSetContext);

        void ShowSelectSetDialog(SelectSetContext selectSetContext);

        void ShowSelectConfigurationDialog(SelectConfigurationContext selectConfigurationContext);

        void ShowSelectMVODialog(SelectMVOContext selectMVOContext);

        /// <summary>
        /// Empties the query editor of the query it shows.
        /// </summary>
        void CloseQueryEditor();

        void ShowSelectSetsDialog(AssignSetsContext assignSetsContext);

        void ShowSelectSetFromConfigDialog(SelectSetsFromConfigurationContext selectSetsFromConfigurationContext);

        void ShowSetQueryNameDialog(QueryEditorContext queryEditorContext);

        void ShowSetQueryNameForSaveAsDialog(QueryEditorContext queryEditorContext);

        void ShowCopyQueryDialog(QueryEditorContext queryEditorContext);

        void ShowMoveQueryDialog(MoveQueryContext moveQueryContext);

        void ShowRefFieldSetForDataMining(SelectSetForDataMiningContext selectSetForDataMiningContext);

        void ShowSettingsDialogForImportFromConsole(SettingsForImportFromConsoleContext settingsForImportFromConsoleContext);

        /// <summary>
        /// The item is the configuration to edit, or the radio whose configuration is edited.
        /// </summary>
        void ShowConfigurationEditor(object item);

        void ShowSetView();

        void TELTERAHomeSetPreview(object homeSet);

        /// <summary>
        /// Returns true only when the user confirms saving the set.
        /// </summary>
        bool ShowSaveSetConfirmationDialog(SaveSetConfirmationContext saveSetConfirmationContext);

        /// <summary>
        /// Shows the sets that a copy from another configuration rejected; the context tells
        /// whether to go on with the others.
        /// </summary>
        void ShowRejectedSet_CopySetFrom(ShowRejectedSet_CopySetFrom_Context context);

        string ShowSaveFileDialogForExportToMNISXML(string fileName);

        bool ShowDeleteIPProgramSystemsConfirmationDialog();

        bool ShowDeleteQueryConfirmationDialog();

        bool ShowDeleteSACRecordsConfirmationDialog();

        bool ShowDeleteTGSARecordsConfirmationDialog();

        bool ShowDeleteTELTERAApplicationWidget();

        bool ShowDeleteTELTERAHomeSetDialog();

        bool ShowDeleteTELTERAPasswordConfirmationDialog();

        bool ShowDeleteTELTERAShortcut();

        bool ShowCloneSACRecordsConfirmationDialog(string deviceID);

        bool ShowCloneTGSARecordsConfirmationDialog(string talkGroupID);

        RMDataGridInfo GetDataGridInfoForSAC();

        RMDataGridInfo GetDataGridInfoForTGSA();

        void ShowAddPCRPrivacyKeyDialog(AddPCRPrivacyKeyContext context);

        void ShowAddPCRRASKeyDialog(AddPCRRASKeyContext context);

        void ShowAddPCRSymmetricKeyDialog(AddPCRSymmetricKeyContext context);

        void ShowAddIPProgramSystemDialog(AddIPProgramSystemContext context);

        void ShowAddSACRecordDialog(AddSACRecordContext context);

        void ShowAddTGSARecordDialog(AddTGSARecordContext context);

        void ShowSelectTELTERAFirmwareDialog(SelectTELTERAFirmwareContext context);

        void ShowSelectTELTERAProvisioningPackageDialog(SelectTELTERAProvisioningPackageContext context);

        void ShowSelectTELTERAHomeSetPackageDialog(SelectTELTERAHomeSetPackageContext context);

        void ShowSelectApkApplicationDialog(SelectApkApplicationContext context);

        void ShowGenerateQRCodeDialog(GenerateQRCodeContext context);

        void ShowSaveAsHomeSetDialog(SaveAsHomeSetContext context);

        bool ShowSaveHomeSetConfirmationDialog(SaveHomeSetConfirmationContext context);

        void ShowCloseHomeSetEditorConfirmationDialogRequest(CloseHomeSetEditorConfirmationContext context);

        string ShowSaveFileDialogForExportHomeSet(string fileName);

        void ShowImportPCRFirmwaresDialog(ImportPCRFirmwaresContext context);

        void ShowImportConfigurationDialog(ImportConfigurationContext context);
    }
}
