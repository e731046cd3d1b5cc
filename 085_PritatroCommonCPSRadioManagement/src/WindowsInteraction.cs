using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Forms;

using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.ServiceLocation;

using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;

using SaveFileDialog = Microsoft.Win32.SaveFileDialog;
using OpenFileDialog = Microsoft.Win32.OpenFileDialog;

namespace Pritatro.CommonCPS.RadioManagement.InteractionHelper
{
    /// <summary>
    /// Implements IInteraction by turning each UI request into a Prism event. Subscribers must
    /// handle events synchronously, because many methods read results back from the payload right
    /// after Publish returns.
    /// </summary>
    internal class WindowsInteraction: IInteraction
    {
        #region Private Fields

        /// <summary>
        /// Every request goes through this aggregator. Both constructors set it, and nothing
        /// reassigns it afterwards.
        /// </summary>
        private IEventAggregator eventAggregator;

        #endregion

        #region Internal Constructors

        /// <summary>
        /// Resolves the aggregator from the service locator, so the container must already be
        /// configured before this instance is created.
        /// </summary>
        internal WindowsInteraction()
        {
            this.eventAggregator = ServiceLocator.Current.GetInstance <IEventAggregator>();
        }

        /// <summary>
        /// Takes the aggregator directly instead of resolving it through the service locator.
        /// </summary>
        internal WindowsInteraction(IEventAggregator eventAggregator)
        {
            this.eventAggregator = eventAggregator;
        }

        #endregion

        #region IInteraction

        public string GetCurrentViewId()
        {
            return RuntimeInfo.ActiveMainModule;
        }

        /// <summary>
        /// Returns true only if a subscriber switched the active module while Publish was running.
        /// A deferred navigation reports false even if it succeeds later.
        /// </summary>
        public bool Go(string moduleName)
        {
            this.eventAggregator.GetEvent<NavigateToMainModuleRequestedEvent>().Publish(moduleName);
            return RuntimeInfo.ActiveMainModule == moduleName;
        }

        /// <summary>
        /// The editor selects the item at the path, as it does for an invalid item picked in its
        /// results.
        /// </summary>
        public void FocusOnRadioFeautreField(RfGuiPath path)
        {
            this.eventAggregator.GetEvent<GoToInvalidItemRequestedEvent>().Publish(path);
        }

        public RMDataGridInfo GetDataGridInfoForRadios()
        {
            // Subscribers fill the payload in place. If nobody fills it, Result keeps its default
            // value.
            ResultPayload<RMDataGridInfo> result = new ResultPayload<RMDataGridInfo>();
            this.eventAggregator.GetEvent<GetDataGridInfoForRadiosRequestedEvent>().Publish(result);
            return result.Result;
        }

        public RMDataGridInfo GetDataGridInfoForAstroSystem()
        {
            ResultPayload<RMDataGridInfo> result = new ResultPayload<RMDataGridInfo>();
            this.eventAggregator.GetEvent<GetDataGridForASTROSystemRequestedEvent>().Publish(result);
            return result.Result;
        }

        public RMDataGridInfo GetDataGridInfoForDataProfile()
        {
            ResultPayload<RMDataGridInfo> result = new ResultPayload<RMDataGridInfo>();
            this.eventAggregator.GetEvent<GetDataGridInfoForDataProfileRequestedEvent>().Publish(result);
            return result.Result;
        }

        public RMDataGridInfo GetDataGridInfoForOtarProfile()
        {
            ResultPayload<RMDataGridInfo> result = new ResultPayload<RMDataGridInfo>();
            this.eventAggregator.GetEvent<GetDataGridInfoForOtarProfileRequestedEvent>().Publish(result);
            return result.Result;
        }

        /// <summary>
        /// A subscriber must add a collection to this list during Publish. If none does, result[0]
        /// throws ArgumentOutOfRangeException. Only the first entry is returned when several are
        /// added.
        /// </summary>
        public ObservableCollection<Group> GetGroupCollection()
        {
            List<ObservableCollection<Group>> result = new List<ObservableCollection<Group>>();
            this.eventAggregator.GetEvent<GetGroupCollectionRequestedEvent>().Publish(result);
            return result[0];
        }

        /// <summary>
        /// Refresh is published only for the six listed main modules. For any other active module
        /// this method does nothing, so a Redirect to such a module that is already active leaves
        /// the view as it is.
        /// </summary>
        private void Refresh()
        {
            string currentModule = RuntimeInfo.ActiveMainModule;
            if ((currentModule == "ASTRODataProfile")
                || (currentModule == "ASTROOtarProfile")
                || (currentModule == "ASTROSystem")
                || (currentModule == "Job")
                || (currentModule == "Radio")
                || (currentModule == "Template"))
            {
                this.eventAggregator.GetEvent<RefreshRequestedEvent>().Publish(null);
            }
        }

        /// <summary>
        /// Decides the target in order: an explicit module name first, then the saved last page if
        /// it is a template landing page, and otherwise Radio. Each step refreshes when the target
        /// is already active instead of navigating to it again.
        /// </summary>
        public void Redirect(string moduleName)
        {
            // This flag is set before any branch runs, so it stays true whichever path is taken.
            RuntimeInfo.RedirectWhenStartFromCPS = true;
            List<string> templateLandPageArray = new List<string>(ModuleNames.TemplateLandPageArray);
            // A null or empty name falls through to the last-page rule and then to the Radio
            // default.
            if (!string.IsNullOrEmpty(moduleName))
            {
                if (RuntimeInfo.ActiveMainModule == moduleName)
                {
                    this.Refresh();
                    return;
                }
                this.eventAggregator.GetEvent<NavigateToMainModuleRequestedEvent>().Publish(moduleName);
                return;
            }

            //Template Landing Page
            if (templateLandPageArray.Contains(UserConfig.Settings.LastPage))
            {
                if (RuntimeInfo.ActiveMainModule == UserConfig.Settings.LastPage)
                {
                    this.Refresh();
                    return;
                }
                this.eventAggregator.GetEvent<NavigateToMainModuleRequestedEvent>().Publish(UserConfig.Settings.LastPage);
                return;
            }

            // Radio refreshes without going through the module list check in Refresh.
            if (RuntimeInfo.ActiveMainModule == "Radio")
            {
                this.eventAggregator.GetEvent<RefreshRequestedEvent>().Publish(null);
            }
            else
            {
                this.eventAggregator.GetEvent<NavigateToMainModuleRequestedEvent>().Publish("Radio");
            }
            return;
        }

        /// <summary>
        /// Any exception from publishing the status is swallowed, so a status update never
        /// interrupts the caller.
        /// </summary>
        public void ReportStatus(string status)
        {
            try
            {
                this.eventAggregator.GetEvent<ReportStatusRequestedEvent>().Publish(status);
            }
            catch (Exception ee)
            {
            }

            return;
        }

        /// <summary>
        /// The flag is reset before publishing, so after the call it reflects only changes made by
        /// this dialog and not earlier state.
        /// </summary>
        public void ShowModifyCodeplugPasswordDialog(ModifyCodeplugPasswordContext modifyContext)
        {
            modifyContext.ContextIsChanged = false;
            this.eventAggregator.GetEvent<ShowModifyCodeplugPasswordRequestedEvent>().Publish(modifyContext);
            return;
        }

        public void ShowResetRadioPasswordDialog(ResetRadioPasswordContext resetRadioPasswordContext)
        {
            this.eventAggregator.GetEvent<ShowResetRadioPasswordRequestedEvent>().Publish(resetRadioPasswordContext);
            return;
        }

        public void ShowAddRadioDialog(AddRadioContext addRadioContext)
        {
            this.eventAggregator.GetEvent<ShowAddRadioDialogRequestedEvent>().Publish(addRadioContext);
            return;
        }

        /// <summary>
        /// Confirmed is read back after Publish, so the dialog subscriber must set it before
        /// returning. If no subscriber sets it, the default of the new Confirmation is returned.
        /// </summary>
        public bool ShowConfirmationDialog(string content, string title)
        {
            Confirmation confirmation = new Confirmation() { Content = content, Title = title };
            this.eventAggregator.GetEvent<ShowConfirmationDialogRequestedEvent>().Publish(confirmation);
            return confirmation.Confirmed;
        }

        /// <summary>
        /// The count is formatted into the resource text with the invariant culture. For example, a
        /// template such as "Delete {0} keys?" with 3 becomes "Delete 3 keys?".
        /// </summary>
        public bool ShowDeleteKeysConfirmationDialog(int itemsToDelete)
        {
            string content = String.Format(CultureInfo.InvariantCulture,
                Resources.RMC_Confirmation_DeleteKeys_With_Amount,
                itemsToDelete);
            string title = Resources.RMC_Title_DeleteKeys;
            return this.ShowConfirmationDialog(content, title);
        }

        public bool ShowDeletePackagesConfirmationDialog(int itemsToDelete)
        {
            string content = String.Format(CultureInfo.InvariantCulture,
                Resources.RMC_Confirmation_DeletePackages_With_Amount,
                itemsToDelete);
            string title = Resources.RMC_Title_DeletePackages;
            return this.ShowConfirmationDialog(content, title);
        }

        public bool ShowDeleteJobsConfirmationDialog(int itemsToDelete)
        {
            string content = String.Format(CultureInfo.InvariantCulture,
                Resources.Confirm_DeleteJob_With_Amount,
                itemsToDelete);
            string title = Resources.DeleteJob;
            return this.ShowConfirmationDialog(content, title);
        }

        public bool ShowDeleteRadiosConfirmationDialog(int itemsToDelete)
        {
            string content = String.Format(CultureInfo.InvariantCulture,
                Resources.RMC_Confirmation_DeleteRadios_With_Amount,
                itemsToDelete);
            string title = Resources.RMC_Title_DeleteRadios;
            return this.ShowConfirmationDialog(content, title);
        }

        public bool ShowCompleteRadioJobConfirmationDialog()
        {
            // The two resource lines are joined with the platform newline to make a single
            // two-line message.
            string content = Resources.RMC_Confirmation_CompleteJob_1
                        + Environment.NewLine
                        + Resources.RMC_Confirmation_CompleteJob_2;
            string title = Resources.RMC_Title_CompleteJob;
            return this.ShowConfirmationDialog(content, title);
        }

        public bool ShowDeleteTemplatesConfirmationDialog(int itemsToDelete)
        {
            string content = String.Format(CultureInfo.InvariantCulture,
                Resources.RMC_Confirmation_DeleteTemplates_With_Amount,
                itemsToDelete);
            string title = Resources.RMC_Title_DeleteTemplates;
            return this.ShowConfirmationDialog(content, title);
        }

        /// <summary>
        /// The fileName argument is not given to the dialog, so the picker starts empty. Returns
        /// null when the dialog is cancelled.
        /// </summary>
        public string ShowExportConfigurationDialog(string fileName)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Configuration Files|*.dbn";
            dialog.Title = Resources.RMC_Title_ExportConfiguration;
            if (dialog.ShowDialog().Value)
            {
                return dialog.FileName;
            }
            return null;
        }

        public void ShowImportLanguagePackDialog(ImportLanguagePackContext importLanguagePackContext)
        {
            this.eventAggregator.GetEvent<ShowImportLanguagePackDialogRequestedEvent>().Publish(importLanguagePackContext);
        }

        public void ShowImportRadiosDialog(ImportRadiosContext importRadiosContxt)
        {
            this.eventAggregator.GetEvent<ShowImportRadiosDialogRequestedEvent>().Publish(importRadiosContxt);
            return;
        }

        public void ShowImportTemplatesDialog(ImportTemplatesContext importTemplatesContext)
        {
            this.eventAggregator.GetEvent<ShowImportTemplatesDialogRequestedEvent>().Publish(importTemplatesContext);
        }

        public void ShowLanguagePacksDialog(ShowLanguagePacksContext showLanguagePacksContext)
        {
            this.eventAggregator.GetEvent<ShowLanguagePacksDialogRequestedEvent>().Publish(showLanguagePacksContext);
        }

        public void ShowVAPacksDialog(ShowVAPacksContext showVAPacksContext)
        {
            this.eventAggregator.GetEvent<ShowVAPacksDialogRequestedEvent>().Publish(showVAPacksContext);
        }

        public void ShowCACertificatesPacksDialog(ShowCACertificatesPacksContext showCACertificatesPacksContext)
        {
            this.eventAggregator.GetEvent<ShowCACertificatesPacksDialogRequestedEvent>().Publish(showCACertificatesPacksContext);
        }

        public void ShowDVRSFilePacksDialog(ShowDVRSFilePacksContext showDVRSFilePacksContext)
        {
            this.eventAggregator.GetEvent<ShowDVRSFilesPacksDialogRequestedEvent>().Publish(showDVRSFilePacksContext);
        }

        public void ShowTemplateLanguagePacksDialog(ShowTemplateLanguagePacksContext showTemplateLanguagePacksContext)
        {
            this.eventAggregator.GetEvent<ShowTemplateLanguagePacksDialogRequestedEvent>().Publish(showTemplateLanguagePacksContext);
        }

        public void ShowTemplateVAPacksDialog(ShowTemplateVAPacksContext showTemplateVAPacksContext)
        {
            this.eventAggregator.GetEvent<ShowTemplateVAPacksDialogRequestedEvent>().Publish(showTemplateVAPacksContext);
        }

        /// <summary>
        /// Fills in default values on the given radio and publishes nothing. Next(9999) yields 0 to
        /// 9998, and D4 pads the number to four digits, so 42 becomes "999ABC0042".
        /// </summary>
        public void ShowNewAstroRadioDialog(ASTRORadio astroRadio)
        {
            Random randomGenerator = new Random();
            // A new Random is created on every call, and nothing here checks the generated serial
            // for uniqueness.
            astroRadio.SerialNumber = string.Format(CultureInfo.InvariantCulture, "{0}{1:D4}", "999ABC", randomGenerator.Next(9999));
            astroRadio.PeerIP = "192.1.1.1";
            astroRadio.SubscriberIP = "192.1.1.2";
            astroRadio.BluetoothDUNPeerIP = "192.1.1.3";
            astroRadio.BluetoothDUNSubscriberIP = "192.1.1.4";
        }

        public void ShowNotificationDialog(string content, string title)
        {
            Notification notification = new Notification() { Content = content, Title = title };
            this.eventAggregator.GetEvent<ShowNotificationDialogRequestedEvent>().Publish(notification);
            return;
        }

        /// <summary>
        /// Uses a separate event from ShowNotificationDialog so that startup notifications can be
        /// handled by a different subscriber.
        /// </summary>
        public void ShowStartUpNotificationDialog(string content, string title)
        {
            Notification notification = new Notification() { Content = content, Title = title };
            this.eventAggregator.GetEvent<ShowStartUpNotificationDialogRequestedEvent>().Publish(notification);
            return;
        }

        /// <summary>
        /// Exceptions that are not CommonException keep the fixed fallback text, and their own
        /// Message is not shown.
        /// </summary>
        public void ShowExceptionDialog(Exception exception)
        {
            CommonException preException = exception as CommonException;
            string message = "The error message is missing.";
            if (preException != null)
            {
                // For these three database server codes the exception's own message is shown as
                // is. All other codes are mapped to a resource text.
                if (preException.ErrorCode == CommonErrorCode.DBServerResourceLow
                    || preException.ErrorCode == CommonErrorCode.DBServerWriteTransactionLogFailed
                    || preException.ErrorCode == CommonErrorCode.DBServerPendingOperations)
                {
                    message = preException.Message;
                }
                else
                {
                    // Builds the message as the numeric code in brackets followed by the localized
                    // text looked up by the enum name. For example, a code with value 12 gives
                    // something like "[#12]" followed by the text for that code's name.
                    message = Resources.Left_Square_Brackets + "#" + ((int)preException.ErrorCode).ToString() + Resources.Right_Square_Brackets + ResourceHelper.GetCommonErrorMessageByID(preException.ErrorCode.ToString());
                }
            }

            // Shown directly with a WPF MessageBox, not through the aggregator, so it works even
            // when no dialog subscriber exists.
            System.Windows.MessageBox.Show(message, Resources.RMC_Title_Error);
        }

        public void ShowErrorMessageDialog(ErrorMessageContext errorMessageContext)
        {
            this.eventAggregator.GetEvent<ShowErrorMessageDialogRequestedEvent>().Publish(errorMessageContext);
            return;
        }

        /// <summary>
        /// Only the folder of the first selected file is remembered. A multi-select dialog returns
        /// files from a single folder. Returns null when the dialog is cancelled.
        /// </summary>
        public string [] ShowOpenFileDialogForImportAstroFWs()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // GetValidFolder is applied to the saved folder, so a stale setting does not become
            // the initial directory.
            dialog.InitialDirectory = UserConfig.GetValidFolder(UserConfig.Settings.Import_FirmwarePackgae_Folder);
            dialog.Filter = Resources.RMC_PM_UpgradeFileFilter;
            dialog.Multiselect = true;
            dialog.Title = Resources.RMC_PM_ImportFirmware;

            if (dialog.ShowDialog().Value)
            {
                string[] firmwarePackagePaths = dialog.FileNames;
                if (firmwarePackagePaths.Length > 0)
                {
                    string currentPath = System.IO.Path.GetDirectoryName(firmwarePackagePaths[0]);
                    if (!string.IsNullOrEmpty(currentPath))
                    {
                        UserConfig.Settings.Import_FirmwarePackgae_Folder = currentPath;
                        UserConfig.Settings.Save();
                    }
                }
                return firmwarePackagePaths;
            }
            return null;
        }

        /// <summary>
        /// Returns null when the dialog is cancelled. Returns an empty array when the chosen folder
        /// no longer exists or contains no matching files.
        /// </summary>
        public string [] ShowFolderBrowserDialogForImportAstroFWs()
        {
            List<string> filesName = new List<string> ();

            using (System.Windows.Forms.FolderBrowserDialog folderDialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                folderDialog.ShowNewFolderButton = false;
                // The saved folder is preselected only if it still exists. Otherwise the dialog
                // uses its own default.
                if (System.IO.Directory.Exists(UserConfig.Settings.Import_FirmwarePackgae_Folder))
                {
                    folderDialog.SelectedPath = UserConfig.Settings.Import_FirmwarePackgae_Folder;
                }

                if (folderDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    System.IO.DirectoryInfo directoryInfo = new DirectoryInfo(folderDialog.SelectedPath);
                    // The folder is saved and searched only when it still exists at the moment it
                    // is selected.
                    if (directoryInfo.Exists)
                    {
                        UserConfig.Settings.Import_FirmwarePackgae_Folder = folderDialog.SelectedPath;
                        UserConfig.Settings.Save();

                        // SearchFolderForFWFiles adds the matching paths to filesName.
                        Utility.SearchFolderForFWFiles(directoryInfo, filesName);
                    }

                    return filesName.ToArray();
                }
                return null;
            }
        }

        /// <summary>
        /// The selected path is returned even if it no longer exists, but it is saved as the
        /// remembered folder only when it exists. Returns null when the dialog is cancelled.
        /// </summary>
        public string ShowExportConfigurationSelectFolderDialog()
        {
            List<string> filesName = new List<string>();

            using (System.Windows.Forms.FolderBrowserDialog folderDialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                if (System.IO.Directory.Exists(UserConfig.Settings.Export_Configuration_Folder))
                {
                    folderDialog.SelectedPath = UserConfig.Settings.Export_Configuration_Folder;
                }

                if (folderDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    System.IO.DirectoryInfo directoryInfo = new DirectoryInfo(folderDialog.SelectedPath);
                    if (directoryInfo.Exists)
                    {
                        UserConfig.Settings.Export_Configuration_Folder = folderDialog.SelectedPath;
                        UserConfig.Settings.Save();
                    }
                    return folderDialog.SelectedPath;
                }
                return null;
            }
        }

        /// <summary>
        /// Plain picker that does not read or save a remembered folder. Returns null when the
        /// dialog is cancelled.
        /// </summary>
        public string [] ShowOpenFileDialog(string filter, string title, bool multiSelect)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = filter;
            dialog.Title = title;
            dialog.Multiselect = multiSelect;
            if (dialog.ShowDialog().Value)
            {
                return dialog.FileNames;
            }
            return null;
        }

        public string[] ShowOpenFileDialogForLTE(string filter, string title, bool multiSelect)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = filter;
            dialog.Title = title;
            dialog.Multiselect = multiSelect;
            if (dialog.ShowDialog().Value)
            {
                return dialog.FileNames;
            }
            return null;
        }

        /// <summary>
        /// The save dialog is shown by a subscriber. FileName goes in as the suggested name, and
        /// the chosen path is read back only when IsSuccess is set. Otherwise null is returned.
        /// </summary>
        public string ShowSaveFileDialogForExportWhiteList(string fileName)
        {
            string filter = Resources.RMC_Filter_XML;
            string outputFileName = null;
            ShowRMSaveFileDialogEventParam eventParameter = new ShowRMSaveFileDialogEventParam();
            eventParameter.Filter = filter;
            // FilterIndex is 1-based, so this preselects the first filter entry.
            eventParameter.FilterIndex = 1;
            eventParameter.Title = Resources.RMC_Title_ExportWhiteList;
            eventParameter.FileName = fileName;
            this.eventAggregator.GetEvent<ShowRMSaveFileDialogRequestedEvent>().Publish(eventParameter);
            if (eventParameter.IsSuccess)
            {
                outputFileName = eventParameter.FileName;
            }

            return outputFileName;
        }

        public string ShowSaveFileDialogForExportSiSeries(string fileName)
        {
            string filter = Resources.RMC_Filter_XML;
            string outputFileName = null;
            ShowRMSaveFileDialogEventParam eventParameter = new ShowRMSaveFileDialogEventParam();
            eventParameter.Filter = filter;
            eventParameter.FilterIndex = 1;
            eventParameter.Title = Resources.RMC_Title_ExportSiSeries;
            eventParameter.FileName = fileName;
            this.eventAggregator.GetEvent<ShowRMSaveFileDialogRequestedEvent>().Publish(eventParameter);
            if (eventParameter.IsSuccess)
            {
                outputFileName = eventParameter.FileName;
            }

            return outputFileName;
        }

        public string ShowSaveFileDialogForExportSimpleTouch(string fileName)
        {
            string filter = Resources.RMC_Filter_XML;
            string outputFileName = null;
            ShowRMSaveFileDialogEventParam eventParameter = new ShowRMSaveFileDialogEventParam();
            eventParameter.Filter = filter;
            eventParameter.FilterIndex = 1;
            eventParameter.Title = Resources.RMC_Title_ExportSimpleTouch;
            eventParameter.FileName = fileName;
            this.eventAggregator.GetEvent<ShowRMSaveFileDialogRequestedEvent>().Publish(eventParameter);
            if (eventParameter.IsSuccess)
            {
                outputFileName = eventParameter.FileName;
            }

            return outputFileName;
        }

        public string ShowSaveFileDialogForExportAPNList(string fileName)
        {
            string filter = Resources.RMC_Filter_XML;
            string outputFileName = null;
            ShowRMSaveFileDialogEventParam eventParameter = new ShowRMSaveFileDialogEventParam();
            eventParameter.Filter = filter;
            eventParameter.FilterIndex = 1;
            // Uses the white list title for the APN list export.
            eventParameter.Title = Resources.RMC_Title_ExportWhiteList;
            eventParameter.FileName = fileName;
            this.eventAggregator.GetEvent<ShowRMSaveFileDialogRequestedEvent>().Publish(eventParameter);
            if (eventParameter.IsSuccess)
            {
                outputFileName = eventParameter.FileName;
            }

            return outputFileName;
        }

        /// <summary>
        /// The extra "|" joins a second description and pattern pair onto the filter, as the filter
        /// syntax requires. It is added only when requested.
        /// </summary>
        public string ShowOpenFileDialogForImportFromCSV(bool addAllFilesOption = false)
        {
            string filter = Resources.RMC_Import_Filter_CSV_Excel_ALL;
            if (addAllFilesOption)
            {
                filter = filter + "|" + Resources.RMC_Filter_ALL_Files_Type;
            }

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = UserConfig.GetValidFolder(UserConfig.Settings.Import_CSV_Folder);
            dialog.Filter = filter;
            dialog.Title = Resources.RMC_Title_ImportFileToGrid;
            if (dialog.ShowDialog().Value)
            {
                string fileName = dialog.FileName;
                // The folder is saved only when a non-empty file name has a directory part. The
                // file name is returned either way.
                if (!string.IsNullOrEmpty(fileName))
                {
                    string currentPath = System.IO.Path.GetDirectoryName(fileName);
                    if (!string.IsNullOrEmpty(currentPath))
                    {
                        UserConfig.Settings.Import_CSV_Folder = currentPath;
                        UserConfig.Settings.Save();
                    }
                }
                return fileName;
            }
            return null;
        }

        public string [] ShowOpenFileDialogForImportRadios()
        {
            string filter = Resources.RMC_Filter_MC;
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = UserConfig.GetValidFolder(UserConfig.Settings.Import_Radio_Folder);
            dialog.Filter = filter;
            dialog.Multiselect = true;
            dialog.Title = Resources.RMC_Title_ImportRadios;


            if (dialog.ShowDialog().Value)
            {
                string[] fileNames = dialog.FileNames;
                if (fileNames.Length > 0)
                {
                    string currentPath = System.IO.Path.GetDirectoryName(fileNames[0]);
                    if (!string.IsNullOrEmpty(currentPath))
                    {
                        UserConfig.Settings.Import_Radio_Folder = currentPath;
                        UserConfig.Settings.Save();
                    }
                }
                return fileNames;
            }
            return null;
        }

        public string [] ShowOpenFileDialogForImportConfiguration()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = UserConfig.GetValidFolder(UserConfig.Settings.Import_Configuration_Folder);
            dialog.Filter = "Configuration Files|*.dbn";
            dialog.Multiselect = true;
            dialog.Title = Resources.RMC_Title_ImportConfiguration;
            if (dialog.ShowDialog().Value)
            {
                string[] fileNames = dialog.FileNames;
                if (fileNames.Length > 0)
                {
                    string currentPath = System.IO.Path.GetDirectoryName(fileNames[0]);
                    if (!string.IsNullOrEmpty(currentPath))
                    {
                        UserConfig.Settings.Import_Configuration_Folder = currentPath;
                        UserConfig.Settings.Save();
                    }
                }
                return fileNames;
            }
            return null;
        }

        public string[] ShowOpenFileDialogForImportTemplates()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = UserConfig.GetValidFolder(UserConfig.Settings.Import_Template_Folder);
            dialog.Filter = Resources.RMC_Filter_MC;
            dialog.Multiselect = true;
            dialog.Title = Resources.RMC_Title_ImportTemplates;
            if (dialog.ShowDialog().Value)
            {
                string[] fileNames = dialog.FileNames;
                if (fileNames.Length > 0)
                {
                    string currentPath = System.IO.Path.GetDirectoryName(fileNames[0]);
                    if (!string.IsNullOrEmpty(currentPath))
                    {
                        UserConfig.Settings.Import_Template_Folder = currentPath;
                        UserConfig.Settings.Save();
                    }
                }
                return fileNames;
            }
            return null;
        }

        /// <summary>
        /// Starts in the remembered voice package folder. initialPath is used instead when nothing
        /// valid is remembered, or when GetValidFolder returned the Desktop even though the saved
        /// value is something else, which is read here as falling back from an invalid setting.
        /// </summary>
        public string[] ShowOpenFileDialogForImportVAFiles(string initialPath)
        {
            string currentPath = String.Empty;
            string userSetFolderPath = UserConfig.GetValidFolder(initialPath);
            string initFolderPath = string.Empty;
            initFolderPath = UserConfig.GetValidFolder(UserConfig.Settings.ASTRO_Import_VoicePackage_Folder);
            string initSavedPath = UserConfig.Settings.ASTRO_Import_VoicePackage_Folder;
            // Equals is ordinal and case sensitive, so a saved path that differs from the Desktop
            // path only in letter case is treated as a different folder.
            if (string.IsNullOrEmpty(initFolderPath) ||
                (initFolderPath.Equals(Environment.GetFolderPath(Environment.SpecialFolder.Desktop)) &&
                !initFolderPath.Equals(initSavedPath)))
            {
                initFolderPath = initialPath;
            }

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = initFolderPath;
            dialog.Filter = CommonUtility.LPVAUtitity.VAFilesFilter;
            dialog.Multiselect = true;
            dialog.Title = Resources.RMC_Voice_Announcements;

            if (dialog.ShowDialog().Value)
            {
                string[] fileNames = dialog.FileNames;
                if (fileNames.Length > 0)
                {
                    currentPath = System.IO.Path.GetDirectoryName(fileNames[0]);
                    if (!string.IsNullOrEmpty(currentPath))
                    {
                        UserConfig.Settings.ASTRO_Import_VoicePackage_Folder = currentPath;
                        UserConfig.Settings.Save();
                    }
                }
                return fileNames;
            }
            return null;
        }

        /// <summary>
        /// Starts in initialPath only if it exists. Otherwise the dialog's default folder is used.
        /// No folder is remembered.
        /// </summary>
        public string[] ShowOpenFileDialogForImportCACertificateFiles(string initialPath)
        {
            string initFolderPath = string.Empty;
            if (initialPath != null && Directory.Exists(initialPath))
            {
                initFolderPath = initialPath;
            }

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = initFolderPath;
            dialog.Filter = "Certificate files (*.*)|*.*";
            dialog.Multiselect = true;
            dialog.Title = Resources.RMC_CA_Certificates;

            if (dialog.ShowDialog().Value)
            {
                return dialog.FileNames;
            }
            return null;
        }

        public string[] ShowOpenFileDialogForImportDVRSFiles(string initialPath)
        {
            string initFolderPath = string.Empty;
            if (initialPath != null && Directory.Exists(initialPath))
            {
                initFolderPath = initialPath;
            }

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = initFolderPath;
            // The trailing "*" in the pattern also matches extensions that start with dcd.
            dialog.Filter = "DVRS files (*.dcd*)|*.dcd*";
            dialog.Multiselect = true;
            dialog.Title = Resources.RMC_DVRS_Files;

            if (dialog.ShowDialog().Value)
            {
                return dialog.FileNames;
            }
            return null;
        }

        /// <summary>
        /// Uses the same initial folder fallback as the voice announcement picker, with the TTS
        /// setting in place of the voice package setting.
        /// </summary>
        public string[] ShowOpenFileDialogForImportTTSFiles(string initialPath)
        {
            string currentPath = String.Empty;
            string userSetFolderPath = UserConfig.GetValidFolder(initialPath);
            string initFolderPath = string.Empty;
            initFolderPath = UserConfig.GetValidFolder(UserConfig.Settings.Import_TTS_Folder);
            string initSavedPath = UserConfig.Settings.Import_TTS_Folder;
            if (string.IsNullOrEmpty(initFolderPath) ||
                (initFolderPath.Equals(Environment.GetFolderPath(Environment.SpecialFolder.Desktop)) && !initFolderPath.Equals(initSavedPath)))
            {
                initFolderPath = initialPath;
            }

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = initFolderPath;
            dialog.Filter = CommonUtility.LPVAUtitity.TTSFilesFilter;
            dialog.Multiselect = true;
            dialog.Title = Resources.RMC_PM_ImportTTSFiles;


            if (dialog.ShowDialog().Value)
            {
                string[] fileNames = dialog.FileNames;
                if (fileNames.Length > 0)
                {
                    currentPath = System.IO.Path.GetDirectoryName(fileNames[0]);
                    if (!string.IsNullOrEmpty(currentPath))
                    {
                        UserConfig.Settings.Import_TTS_Folder = currentPath;
                        UserConfig.Settings.Save();
                    }
                }
                return fileNames;
            }
            return null;
        }

        public void ShowProgressDialog(ProgressContext progressContext)
        {
            this.eventAggregator.GetEvent<ShowProgressDialogRequestedEvent>().Publish(progressContext);
            return;
        }

        /// <summary>
        /// Publishes a separate event type from ShowProgressDialog, so each kind of progress
        /// display is handled by its own subscriber.
        /// </summary>
        public void ShowSTAProgressWindow(ProgressContext progressContext)
        {
            this.eventAggregator.GetEvent<ShowSTAProgressWindow>().Publish(progressContext);
            return;
        }

        /// <summary>
        /// Only brings the named docked pane forward. It does not create any progress content
        /// itself.
        /// </summary>
        public void ShowProgressWindow(DockPanelNames dockPanelNames)
        {
            this.eventAggregator.GetEvent<ActivateDockedPaneRequestedEvent>().Publish(dockPanelNames);
            return;
        }

        public bool ShowRetryDialog(string content, string title)
        {
            RetryConfirmation retryConfirmation = new RetryConfirmation() { Content = content, Title = title };
            this.eventAggregator.GetEvent<ShowRetryDialogRequestedEvent>().Publish(retryConfirmation);
            return retryConfirmation.Confirmed;
        }

        /// <summary>
        /// Suggests the remembered codeplug export folder to the subscriber, and saves the folder
        /// of the chosen path only when it is non-empty.
        /// </summary>
        public string ShowSaveFileDialogForExportRadio(string fileName)
        {
            string filter = null;
            filter = Resources.RMC_Filter_MC;
            string outputFileName = null;
            ShowRMSaveFileDialogEventParam eventParameter = new ShowRMSaveFileDialogEventParam();
            eventParameter.Filter = filter;
            eventParameter.FilterIndex = 1;
            eventParameter.Title = Resources.RMC_Title_ExportRadio;
            eventParameter.FileName = fileName;
            eventParameter.InitialDirectory = UserConfig.GetValidFolder(UserConfig.Settings.Export_Codeplug_Folder);
            this.eventAggregator.GetEvent<ShowRMSaveFileDialogRequestedEvent>().Publish(eventParameter);
            if (eventParameter.IsSuccess)
            {
                outputFileName = eventParameter.FileName;
                if (!string.IsNullOrEmpty(outputFileName))
                {
                    string currentPath = System.IO.Path.GetDirectoryName(outputFileName);
                    if (!string.IsNullOrEmpty(currentPath))
                    {
                        UserConfig.Settings.Export_Codeplug_Folder = currentPath;
                        UserConfig.Settings.Save();
                    }
                }

            }
            return outputFileName;
        }

        /// <summary>
        /// Returns string.Empty on cancel instead of null, so callers must check for empty rather
        /// than for null.
        /// </summary>
        public string ShowSaveFileDialogForGridToFile(string fileName)
        {
            string filter = Resources.RMC_Filter_CSV_Excel_ALL;

            ShowRMSaveFileDialogEventParam eventParameter = new ShowRMSaveFileDialogEventParam();
            eventParameter.Filter = filter;
            eventParameter.FilterIndex = 1;
            eventParameter.Title = Resources.RMC_Title_ExportGridToFile;
            eventParameter.FileName = fileName;
            eventParameter.InitialDirectory = UserConfig.GetValidFolder(UserConfig.Settings.Export_Devices_to_CSV_Folder);
            this.eventAggregator.GetEvent<ShowRMSaveFileDialogRequestedEvent>().Publish(eventParameter);

            if (eventParameter.IsSuccess == true)
            {
                string outputFileName = eventParameter.FileName;
                if (!string.IsNullOrEmpty(outputFileName))
                {
                    string currentPath = System.IO.Path.GetDirectoryName(outputFileName);
                    if (!string.IsNullOrEmpty(currentPath))
                    {
                        UserConfig.Settings.Export_Devices_to_CSV_Folder = currentPath;
                        UserConfig.Settings.Save();
                    }
                }
                return outputFileName;
            }
            else
                return string.Empty;

        }

        /// <summary>
        /// Shown directly, not through a subscriber, and it shares its remembered folder with the
        /// ASTRO codeplug export. Returns null when the dialog is cancelled.
        /// </summary>
        public string ShowSaveFileDialogForExportDVRS(string fileName)
        {
            string filter = Resources.RMC_Filter_XML;
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.InitialDirectory = UserConfig.GetValidFolder(UserConfig.Settings.ASTRO_Export_Codeplug_Folder);
            dialog.FileName = fileName;
            dialog.Filter = filter;
            dialog.Title = Resources.RMC_Title_ExportDVRS;

            if (dialog.ShowDialog().Value)
            {
                string outputFileName = dialog.FileName;
                if (!string.IsNullOrEmpty(outputFileName))
                {
                    string currentPath = System.IO.Path.GetDirectoryName(outputFileName);
                    if (!string.IsNullOrEmpty(currentPath))
                    {
                        UserConfig.Settings.ASTRO_Export_Codeplug_Folder = currentPath;
                        UserConfig.Settings.Save();
                    }
                }
                return outputFileName;
            }
            return null;
        }

        public void ShowSpellCheckDockPanel()
        {
            this.eventAggregator.GetEvent<ActivateDockedPaneRequestedEvent>().Publish(DockPanelNames.SpellCheckView);
            return;
        }

        /// <summary>
        /// RestoreDirectory puts the process working directory back after the dialog closes.
        /// Returns string.Empty when the dialog is cancelled.
        /// </summary>
        public string ShowOpenFileDialogForLicense()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog() {
                Filter = UserConfig.GetValidFolder(Resources.RMC_Filter_License),
                InitialDirectory = UserConfig.Settings.Select_License_File_Folder,
                FilterIndex = 1,
                RestoreDirectory = true
            };

            if (openFileDialog.ShowDialog().Value)
            {
                string fileName = openFileDialog.FileName;
                if (!string.IsNullOrEmpty(fileName))
                {
                    string currentPath = System.IO.Path.GetDirectoryName(fileName);
                    if (!string.IsNullOrEmpty(currentPath))
                    {
                        UserConfig.Settings.Select_License_File_Folder = currentPath;
                        UserConfig.Settings.Save();
                    }
                }

                return (fileName);
            }

            return (string.Empty);
        }

        public void NavigateToRadioView()
        {
            this.eventAggregator.GetEvent<GoToRadioViewRequestedEvent>().Publish(null);
        }

        public void ShowSaveConfigWithoutApplyNotificationDialog(string configurationName)
        {
            this.ShowNotificationDialog(string.Format(CultureInfo.InvariantCulture,
                                                  Resources.RMC_Information_SaveAsConfigurationWithoutApply,
                                                  configurationName),
                                    Resources.RMC_Title_SaveAsConfiguration);
        }

        /// <summary>
        /// Save As Template
        /// </summary>
        /// <param name="saveTemplateAsContext"></param>
        public SaveTemplateAsContext ShowSaveTemplateAsDialog(SaveTemplateAsContext saveTemplateAsContext)
        {
            this.eventAggregator.GetEvent<ShowSaveTemplateAsDialogRequestedEvent>().Publish(saveTemplateAsContext);
            return saveTemplateAsContext;
        }

        public bool ShowDeleteTelePortSetsConfirmationDialog(int itemsToDelete)
        {
            string content = String.Format(CultureInfo.InvariantCulture,
                Resources.RMC_Confirmation_DeleteSets_With_Amount,
                itemsToDelete);
            string title = Resources.RMC_Title_DeleteSets;
            return this.ShowConfirmationDialog(content, title);
        }

        public bool ShowDeleteConfigConfirmationDialog(int itemsToDelete)
        {
            string content = String.Format(CultureInfo.InvariantCulture,
                Resources.RMC_Confirmation_DeleteConfigurations_With_Amount,
                itemsToDelete);
            string title = Resources.RMC_Title_DeleteConfigurations;
            return this.ShowConfirmationDialog(content, title);
        }

        public bool ShowTemplateRadioConversionConfirmationDialog()
        {
            string content = Resources.RMC_Confirmation_TemplateRadioConversion;
            string title = Resources.RMC_Title_TemplateRadioConversionConfirmation;

            return this.ShowConfirmationDialog(content, title);
        }

        public bool ShowConversionModifiedRadioDialog()
        {
            string content = Resources.RMC_JobSchedule_Warning_Conversion_ModifyState;
            string title = Resources.RMC_Title_TemplateRadioConversionConfirmation;

            return this.ShowConfirmationDialog(content, title);
        }

        public bool ShowReplaceSetWhenAddConfirmationDialog()
        {
            string content = Resources.RMC_Confirmation_ReplaceSet;
            string title = Resources.RMC_Title_AddSets;

            return this.ShowConfirmationDialog(content, title);
        }

        public bool ShowRemoveShareableSetConfirmationDialog()
        {
            string content = Resources.RMC_Remove_NonShareableSetConfirmation;
            string title = Resources.RMC_Confirmation;

            return this.ShowConfirmationDialog(content, title);
        }
        public bool ShowReplaceSetWhenAssignConfirmationDialog()
        {
            string content = Resources.RMC_Confirmation_ReplaceSet;
            string title = Resources.RMC_Title_AssignSets;

            return this.ShowConfirmationDialog(content, title);
        }

        public bool ShowReplaceSetWhenCopySetFromConfirmationDialog()
        {
            string content = Resources.RMC_Confirmation_ReplaceSet;
            string title = Resources.RMC_Title_CopySetFromConfig;

            return this.ShowConfirmationDialog(content, title);
        }

        public void ShowRegisterApplicationLicenseDialog(RegisterApplicationLicenseContext registerApplicationLicenseContext)
        {
            this.eventAggregator.GetEvent<ShowRegisterApplicationLicenseDialogRequestedEvent>().Publish(registerApplicationLicenseContext);
            return;
        }

        public void ShowRegisterRadioLicenseDialog(RegisterRadioLicenseContext registerRadioLicenseContext)
        {
            this.eventAggregator.GetEvent<ShowRegisterRadioLicenseDialogRequestedEvent>().Publish(registerRadioLicenseContext);
            return;
        }

        public void ShowResetIdentifiersDialog(ResetIdentifiersContext resetIdentifiersContext)
        {
            this.eventAggregator.GetEvent<ShowResetIdentifiersDialogRequestedEvent>().Publish(resetIdentifiersContext);
            return;
        }

        public void ShowScheduleJobDialog(ScheduleJobContext scheduleJobContext)
        {
            this.eventAggregator.GetEvent<ShowScheduleJobDialogRequestedEvent>().Publish(scheduleJobContext);
            return;
        }

        /// <summary>
        /// Returns IsCancelled, so true means the user cancelled and not that the dialog succeeded.
        /// </summary>
        public bool ShowSelectWarningRadiostoScheduleJobDialog(SelectWarningRadiostoScheduleJobContext selectWarningRadiostoScheduleJobContext)
        {
            this.eventAggregator.GetEvent<ShowSelectWarningRadiostoScheduleJobsDialogRequestedEvent>().Publish(selectWarningRadiostoScheduleJobContext);
            return selectWarningRadiostoScheduleJobContext.IsCancelled;
        }

        public void ShowSelectRadiosDialog(SelectRadiosContext selectRadiosContext)
        {
            this.eventAggregator.GetEvent<ShowSelectRadiosDialogRequestedEvent>().Publish(selectRadiosContext);
        }

        public void ShowSelectRunningRadiosDialog(SelectRunningRadiosContext selectRunningRadiosContext)
        {
            this.eventAggregator.GetEvent<ShowSelectRunningRadiosRequestedEvent>().Publish(selectRunningRadiosContext);
        }

        public void ShowSelectTemplateDialog(SelectTemplateContext selectTemplateContext)
        {
            this.eventAggregator.GetEvent<ShowSelectTemplateDialogRequestedEvent>().Publish(selectTemplateContext);
            return;
        }

        /// <summary>
        /// Returns IsCancel, so true means the validation dialog was cancelled.
        /// </summary>
        public bool ShowWiFiPasswordValidationDialog(WiFiPasswordValidationContext selectTemplateContext)
        {
            this.eventAggregator.GetEvent<ShowWiFiPasswordValidationDialogRequestedEvent>().Publish(selectTemplateContext);
            return selectTemplateContext.IsCancel;
        }

        /// <summary>
        /// True only when the subscriber marked the settings as saved.
        /// </summary>
        public bool ShowSettingsDialog(SettingsContext settingsContext)
        {
            this.eventAggregator.GetEvent<ShowSettingsDialogRequestedEvent>().Publish(settingsContext);
            return settingsContext.IsSaved;
        }

        public void NavigateToSetCategory(string viewName)
        {
            this.eventAggregator.GetEvent<ReloadMainViewRequestedEvent>().Publish(viewName);
        }

        /// <summary>
        /// The return value tells the caller whether the main window may be shown after migration.
        /// </summary>
        public bool ShowDBMigrationDialog(DBMigrationContext migrationContext)
        {
            this.eventAggregator.GetEvent<ShowDBMigrationDialogRequestedEvent>().Publish(migrationContext);
            return migrationContext.CanShowRMC;
        }

        public bool ShowClearDataDialog(ClearOldDBContext context)
        {
            this.eventAggregator.GetEvent<ShowClearDataDialogRequestedEvent>().Publish(context);
            return context.CanShowDialog;
        }

        public void ShowRadioConversionDialog(RadioConversionContext context)
        {
            this.eventAggregator.GetEvent<ShowRadioConversionDialogRequestedEvent>().Publish(context);
        }

        public void ShowSelectIPProgramSystemDialog(SelectIPProgramSystemContext context)
        {
            this.eventAggregator.GetEvent<ShowSelectIPProgramSystemDialogRequestedEvent>().Publish(context);
        }

        public void ShowApkAppPacksDialog(ShowApkAppPacksContext context)
        {
            this.eventAggregator.GetEvent<ShowApkAppPacksDialogRequestedEvent>().Publish(context);
        }

        public void ShowTelePortSetEditor(Set set)
        {
            this.eventAggregator.GetEvent<ShowTelePortSetEditorRequestedEvent>().Publish(set);
        }

        public void ShowTemplateConversionDialog(TemplateConversionContext context)
        {
            this.eventAggregator.GetEvent<ShowTemplateConversionDialogRequestedEvent>().Publish(context);
        }

        public void LoginUserDialog(UserLoginContext userLoginContext)
        {
            this.eventAggregator.GetEvent<UserLoginDialogRequestedEvent>().Publish(userLoginContext);
        }
        public void ChangePasswordDialog(ChangePasswordContext changePasswordContext)
        {
            this.eventAggregator.GetEvent<ChangePasswordDialogRequestedEvent>().Publish(changePasswordContext);
        }

        public void ShowTestDlg(TestDlgContext testDlgContext)
        {
            this.eventAggregator.GetEvent<ShowTestDlgRequestedEvent>().Publish(testDlgContext);
        }

        public void ShowSelectFirmwareDialog(SelectFirmwareContext selectFirmwareContext)
        {
            this.eventAggregator.GetEvent<ShowSelectFirmwareDialogRequestedEvent>().Publish(selectFirmwareContext);

        }

        public void ShowUpdateRadio(UpdateRadioContext updateRadioContext)
        {
            this.eventAggregator.GetEvent<ShowUpdateRadioDataRequsetedEvent>().Publish(updateRadioContext);
        }

        public void ShowApplyTemplatetoRelatedRadiosDialog(ApplyTemplatetoRelatedRadiosContext applyTemplatetoRelatedRadiosContext)
        {
            this.eventAggregator.GetEvent<ShowApplyTemplatetoRelatedRadiosDialogRequestedEvent>().Publish(applyTemplatetoRelatedRadiosContext);
        }

        public void ShowSelectPCRLanguagePackDialog(SelectPCRLanguagePackContext selectPCRLanguagePackContext)
        {
            this.eventAggregator.GetEvent<ShowSelectPCRLanguagePackDialogRequestedEvent>().Publish(selectPCRLanguagePackContext);
        }

        public void ShowMismatchOptionsDialog(ShowMismatchOptionsContext showMismatchOptionsContext)
        {
            this.eventAggregator.GetEvent<ShowMismatchOptionsRequestedEvent>().Publish(showMismatchOptionsContext);
            return;
        }

        public void ShowMoveDeviceDialog(MoveDeviceContext moveDeviceContext)
        {
            this.eventAggregator.GetEvent<ShowMoveDeviceDialogRequestedEvent>().Publish(moveDeviceContext);
        }

        /// <summary>
        /// Show and Hide publish the same event with true and false. Calls should be paired so the
        /// indicator is not left visible.
        /// </summary>
        public void ShowWaitingIndicator()
        {
            this.eventAggregator.GetEvent<WaitingIndicatorVisibilityChangedEvent>().Publish(true);
        }

        public void HideWaitingIndicator()
        {
            this.eventAggregator.GetEvent<WaitingIndicatorVisibilityChangedEvent>().Publish(false);
        }

        /// <summary>
        /// True only when the subscriber marked a selection as made.
        /// </summary>
        public bool ShowSelectASKDialogForCFS(SelectASKForCFSContext selectASKForCFSContext)
        {
            this.eventAggregator.GetEvent<ShowSelectASKForCFSDialogRequestedEvent>().Publish(selectASKForCFSContext);
            return selectASKForCFSContext.IsSelected;
        }

        public void ShowSelectGeneralPackageDialog(SelectGeneralPackageContext context)
        {
            this.eventAggregator.GetEvent<ShowSelectGeneralPackageRequestedEvent>().Publish(context);
        }

        public void NotifyPrintView(PrintViewContext context)
        {
            this.eventAggregator.GetEvent<PrintViewRequestedEvent>().Publish(context);
        }

        public void NotifyPrintViewPreview(PrintViewContext context)
        {
            this.eventAggregator.GetEvent<PrintViewPreviewRequestedEvent>().Publish(context);
        }

        public void ShowSelectCodeplugversionDialog(SelectCodeplugVersionContext context)
        {
            this.eventAggregator.GetEvent<ShowCodeplugVersionRequestedEvent>().Publish(context);
        }

        public void ShowAboutDialog()
        {
            this.eventAggregator.GetEvent<ShowAboutDialogRequestedEvent>().Publish(null);
        }

        /// <summary>
        /// Notify output pane item changed.
        /// </summary>
        /// <param name="parameter">OutputPaneinformation </param>
        public void NotifyOutputPaneItemChanged(KeyValuePair<DockPanelNames, int> parameter)
        {
            this.eventAggregator.GetEvent<OutputPaneItemChangedEvent>().Publish(parameter);
        }

        /// <summary>
        /// Notify output pane background work status.
        /// </summary>
        /// <param name="parameter">OutputPaneinformation </param>
        public void NotifyOutputPaneBackgroundWork(KeyValuePair<DockPanelNames, OutputPaneBackgroundWorkStatus> parameter)
        {
            this.eventAggregator.GetEvent<OutputPaneBackgroundWorkEvent>().Publish(parameter);
        }

        /// <summary>
        /// Notify the popup pane of new Item added
        /// </summary>
        public void NotifyPopupPaneNewItemAdded(DockPanelNames dockPanelName)
        {
            this.eventAggregator.GetEvent<PopupPaneNewItemAddedEvent>().Publish(dockPanelName);
        }

        /// <summary>
        /// Show copy paste warning dialog.
        /// </summary>
        /// <param name="copyPasteWarningContext">Copy Paste Warning Context.</param>
        public void ShowCopyPasteWarningViewDialog(CopyPasteWarningContext copyPasteWarningContext)
        {
            this.eventAggregator.GetEvent<ShowCopyPasteWarningDialogRequestedEvent>().Publish(copyPasteWarningContext);
        }

        /// <summary>
        /// Notify the database space warning.
        /// </summary>
        /// <param name="databaseSpaceWarning">Database space warning</param>
        public void DatabaseSpaceWarning(DatabaseSpaceLevel databaseSpaceWarning)
        {
            this.eventAggregator.GetEvent<DatabaseSpaceWarningEvent>().Publish(databaseSpaceWarning);
        }

        /// <summary>
        /// Open file dialogue to import the MC Geofence data from kml or kmz format file.
        /// </summary>
        /// <returns>Returns the Map file to import</returns>
        public string ShowOpenFileDialogueForMcGeofenceMapFile()
        {
            // Uses the Windows Forms dialog, which is disposed by the using block. Returns
            // string.Empty when the dialog is cancelled.
            using (System.Windows.Forms.OpenFileDialog fileDlg = new System.Windows.Forms.OpenFileDialog())
            {
                fileDlg.Filter = Resources.RMC_Filter_KML_KMZ_FILE;
                fileDlg.Multiselect = false;
                if (System.Windows.Forms.DialogResult.OK == fileDlg.ShowDialog())
                {
                    return fileDlg.FileName;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Save file dialogue to export the MC Geofence data as kml format file.
        /// </summary>
        /// <returns>Returns the output file path</returns>
        public string ShowSaveFileDialogueForMcGeofenceMapFile()
        {
            // No initial folder or file name is given, and string.Empty is returned when the
            // dialog is cancelled.
            using (System.Windows.Forms.SaveFileDialog fileDlg = new System.Windows.Forms.SaveFileDialog())
            {
                fileDlg.Filter = Resources.RMC_Filter_KML_FILE;
                if (System.Windows.Forms.DialogResult.OK == fileDlg.ShowDialog())
                {
                    return fileDlg.FileName;
                }
                return string.Empty;
            }
        }

        public void ShowImportFromConsoleResult(string message)
        {
            this.ShowNotificationDialog(message, Resources.RMC_PM_ImportResult);
        }

        /// <summary>
        /// update log setting for component log
        /// </summary>
        /// <param name="logSetting"></param>
        public void ShowUpdateLogSettingRequestedEvent(LogSetting logSetting)
        {
            this.eventAggregator.GetEvent<ShowUpdateLogSettingRequestedEvent>().Publish(logSetting);
        }

        public void ShowAddConfigurationDialog(AddConfigurationContext addConfigurationContext)
        {
            this.eventAggregator.GetEvent<ShowAddConfigurationDialogRequestedEvent>().Publish(addConfigurationContext);
        }

        public void ShowAddOneSetCopiesDialog(AddSetCopiesContext addSetCopiesContext)
        {
            this.eventAggregator.GetEvent<ShowAddOneSetCopiesDialogRequestedEvent>().Publish(addSetCopiesContext);
        }

        public void ShowAddSetsDialog(AddSetsContext addSetsContext)
        {
            this.eventAggregator.GetEvent<ShowAddSetsDialogRequestedEvent>().Publish(addSetsContext);
        }

        public void ShowAddTELTERAPasswordDialog(AddTELTERAPasswordContext addTELTERAPasswordContext)
        {
            this.eventAggregator.GetEvent<ShowAddTELTERAPasswordDialogRequestedEvent>().Publish(addTELTERAPasswordContext);
        }

        public void ShowChangeTELTERAPasswordIDDialog(AddTELTERAPasswordContext addTELTERAPasswordContext)
        {
            this.eventAggregator.GetEvent<ShowChangeTELTERAPasswordIDDialogRequestedEvent>().Publish(addTELTERAPasswordContext);
        }

        public void ShowChangeTELTERAPasswordValueDialog(AddTELTERAPasswordContext addTELTERAPasswordContext)
        {
            this.eventAggregator.GetEvent<ShowChangeTELTERAPasswordValueDialogRequestedEvent>().Publish(addTELTERAPasswordContext);
        }

        public void ShowChooseMethodDialog(UploadSystemKeyMethodContext uploadSystemKeyMethodContext)
        {
            this.eventAggregator.GetEvent<ShowChooseMethodRequestEvent>().Publish(uploadSystemKeyMethodContext);
        }

        public void ShowChooseQueryTypeDialog(QueryEditorContext queryEditorContext)
        {
            this.eventAggregator.GetEvent<ShowChooseQueryTypeDialogRequestEvent>().Publish(queryEditorContext);
        }

        public void ShowQueryEditor(QueryEditorContext queryEditorContext)
        {
            this.eventAggregator.GetEvent<ShowQueryEditorRequestedEvent>().Publish(queryEditorContext);
        }

        public void ShowChooseSetTypeDialog(AddSetWithWeakTypeContext addSetWithWeakTypeContext)
        {
            this.eventAggregator.GetEvent<ShowChooseSetTypeDialogRequestedEvent>().Publish(addSetWithWeakTypeContext);
        }

        public void ShowCopyAndAssignSetDialog(CopyAndAssignSetContext copyAndAssignSetContext)
        {
            this.eventAggregator.GetEvent<ShowCopyAndAssignSetDialogRequestedEvent>().Publish(copyAndAssignSetContext);
        }

        public void ShowCopyConfigurationDialog(CopyConfigurationContext copyConfigurationContext)
        {
            this.eventAggregator.GetEvent<ShowCopyConfigurationDialogRequestedEvent>().Publish(copyConfigurationContext);
        }

        public void ShowCopySetFromConfigDialog(CopySetsFromConfigurationContext copySetsFromConfigurationContext)
        {
            this.eventAggregator.GetEvent<ShowSelectConfigurationForCopySetsFromDialogRequestEvent>().Publish(copySetsFromConfigurationContext);
        }

        public void ShowNewTELTERAHomeSetDialog(NewTELTERAHomeSetContext newTELTERAHomeSetContext)
        {
            this.eventAggregator.GetEvent<ShowNewTELTERAHomeSetDialogRequestedEvent>().Publish(newTELTERAHomeSetContext);
        }

        public void ShowRegistCapacityMaxLicenseDialog(RegisterCapacityMaxLicenseContext registerCapacityMaxLicenseContext)
        {
            this.eventAggregator.GetEvent<ShowRegistRCMLicenseDialogRequestedEvent>().Publish(registerCapacityMaxLicenseContext);
        }

        public void ShowRelatedConfigurationsDialog(ShowRelatedConfigurationsContext showRelatedConfigurationsContext)
        {
            this.eventAggregator.GetEvent<ShowRelatedConfigurationsDialogRequestedEvent>().Publish(showRelatedConfigurationsContext);
        }

        public void ShowRelatedRadiosDialog(ShowRelatedRadiosContext showRelatedRadiosContext)
        {
            this.eventAggregator.GetEvent<ShowRelatedRadiosDialogRequstedEvent>().Publish(showRelatedRadiosContext);
        }

        public void ShowRelatedSetsDialog(ShowRelatedSetsContext showRelatedSetsContext)
        {
            this.eventAggregator.GetEvent<ShowRelatedSetsDialogRequestedEvent>().Publish(showRelatedSetsContext);
        }

        public void ShowSaveAsConfigurationDialog(SaveAsConfigurationContext saveAsConfigurationContext)
        {
            this.eventAggregator.GetEvent<ShowSaveAsConfigurationDialogRequestedEvent>().Publish(saveAsConfigurationContext);
        }

        public void ShowConfigurationSaveAsSetDialog(SaveAsSetContext saveAsSetContext)
        {
            this.eventAggregator.GetEvent<ShowSaveAsSetDialogRequestedEvent>().Publish(saveAsSetContext);
        }

        public void ShowTelePortSaveAsSetDialog(SaveAsSetContext saveAsSetContext)
        {
            this.eventAggregator.GetEvent<ShowSaveAsSetDialogRequestedEvent>().Publish(saveAsSetContext);
        }

        public void ShowSelectSetDialog(SelectSetContext selectSetContext)
        {
            this.eventAggregator.GetEvent<ShowSelectSetDialogRequestedEvent>().Publish(selectSetContext);
        }

        public void ShowSelectConfigurationDialog(SelectConfigurationContext selectConfigurationContext)
        {
            this.eventAggregator.GetEvent<ShowSelectConfigurationDialogRequestedEvent>().Publish(selectConfigurationContext);
        }

        public void ShowSelectMVODialog(SelectMVOContext selectMVOContext)
        {
            this.eventAggregator.GetEvent<ShowSelectMVODialogRequestedEvent>().Publish(selectMVOContext);
        }

        /// <summary>
        /// The editor shows the context of the last request, so a request with none empties it.
        /// </summary>
        public void CloseQueryEditor()
        {
            this.eventAggregator.GetEvent<ShowQueryEditorRequestedEvent>().Publish(null);
        }

        public void ShowSelectSetsDialog(AssignSetsContext assignSetsContext)
        {
            this.eventAggregator.GetEvent<ShowAssignSetsDialogRequestedEvent>().Publish(assignSetsContext);
        }

        public void ShowSelectSetFromConfigDialog(SelectSetsFromConfigurationContext selectSetsFromConfigurationContext)
        {
            this.eventAggregator.GetEvent<ShowSelectConfigurationForTGSAFromDialogRequestEvent>().Publish(selectSetsFromConfigurationContext);
        }

        public void ShowSetQueryNameDialog(QueryEditorContext queryEditorContext)
        {
            this.eventAggregator.GetEvent<ShowSetQueryNameDialogRequestedEvent>().Publish(queryEditorContext);
        }

        public void ShowSetQueryNameForSaveAsDialog(QueryEditorContext queryEditorContext)
        {
            this.eventAggregator.GetEvent<ShowSetQueryNameForSaveAsDialogRequestedEvent>().Publish(queryEditorContext);
        }

        public void ShowCopyQueryDialog(QueryEditorContext queryEditorContext)
        {
            this.eventAggregator.GetEvent<ShowCopyQueryDialogRequestedEvent>().Publish(queryEditorContext);
        }

        public void ShowMoveQueryDialog(MoveQueryContext moveQueryContext)
        {
            this.eventAggregator.GetEvent<ShowMoveQueryDialogRequestedEvent>().Publish(moveQueryContext);
        }

        public void ShowRefFieldSetForDataMining(SelectSetForDataMiningContext selectSetForDataMiningContext)
        {
            this.eventAggregator.GetEvent<ShowSelectSetDialogForDataMiningRequestedEvent>().Publish(selectSetForDataMiningContext);
        }

        public void ShowSettingsDialogForImportFromConsole(SettingsForImportFromConsoleContext settingsForImportFromConsoleContext)
        {
            this.eventAggregator.GetEvent<ShowSettingsDialogForImportFromConsoleRequestedEvent>().Publish(settingsForImportFromConsoleContext);
        }

        public void ShowConfigurationEditor(object item)
        {
            this.eventAggregator.GetEvent<ShowConfigurationEditorRequestedEvent>().Publish(item);
        }

        public void ShowSetView()
        {
            this.eventAggregator.GetEvent<GoToSetViewRequestedEvent>().Publish(null);
        }

        public void TELTERAHomeSetPreview(object homeSet)
        {
            this.eventAggregator.GetEvent<TELTERAHomeSetPreviewRequestedEvent>().Publish(homeSet);
        }

        /// <summary>
        /// The subscriber records the answer in IsConfirmed, which stays false when nobody answers.
        /// </summary>
        public bool ShowSaveSetConfirmationDialog(SaveSetConfirmationContext saveSetConfirmationContext)
        {
            this.eventAggregator.GetEvent<ShowSaveSetConfirmationDialogRequestedEvent>().Publish(saveSetConfirmationContext);
            return saveSetConfirmationContext.IsConfirmed;
        }

        public void ShowRejectedSet_CopySetFrom(ShowRejectedSet_CopySetFrom_Context context)
        {
            this.eventAggregator.GetEvent<ShowRejectedSet_CopySetFrom_RequestEvent>().Publish(context);
        }

        /// <summary>
        /// As the white list export: the chosen path, or null when the subscriber reports no success.
        /// </summary>
        public string ShowSaveFileDialogForExportToMNISXML(string fileName)
        {
            ShowRMSaveFileDialogEventParam eventParameter = new ShowRMSaveFileDialogEventParam();
            eventParameter.Filter = Resources.RMC_Filter_XML;
            eventParameter.FilterIndex = 1;
            eventParameter.Title = Resources.RMC_Title_ExportToMNISXML;
            eventParameter.FileName = fileName;
            this.eventAggregator.GetEvent<ShowRMSaveFileDialogRequestedEvent>().Publish(eventParameter);
            return eventParameter.IsSuccess ? eventParameter.FileName : null;
        }

        public bool ShowDeleteIPProgramSystemsConfirmationDialog()
        {
            return this.ShowConfirmationDialog(Resources.RMC_Confirmation_DeleteIPProgramSystems, Resources.RMC_Title_DeleteIPProgramSystems);
        }

        public bool ShowDeleteQueryConfirmationDialog()
        {
            return this.ShowConfirmationDialog(Resources.RMC_Confirmation_DeleteQuery, Resources.RMC_Title_DeleteQuery);
        }

        public bool ShowDeleteSACRecordsConfirmationDialog()
        {
            return this.ShowConfirmationDialog(Resources.RMC_Confirmation_DeleteSACRecords, Resources.RMC_Title_DeleteSACRecords);
        }

        public bool ShowDeleteTGSARecordsConfirmationDialog()
        {
            return this.ShowConfirmationDialog(Resources.RMC_Confirmation_DeleteTGSARecords, Resources.RMC_Title_DeleteTGSARecords);
        }

        public bool ShowDeleteTELTERAApplicationWidget()
        {
            return this.ShowConfirmationDialog(Resources.RMC_Confirmation_DeleteApplicationWidget, Resources.RMC_Title_DeleteApplicationWidget);
        }

        public bool ShowDeleteTELTERAHomeSetDialog()
        {
            return this.ShowConfirmationDialog(Resources.RMC_Confirmation_DeleteHomeSet, Resources.RMC_Title_DeleteHomeSet);
        }

        public bool ShowDeleteTELTERAPasswordConfirmationDialog()
        {
            return this.ShowConfirmationDialog(Resources.RMC_Confirmation_DeletePassword, Resources.RMC_Title_DeletePassword);
        }

        public bool ShowDeleteTELTERAShortcut()
        {
            return this.ShowConfirmationDialog(Resources.RMC_Confirmation_DeleteShortcut, Resources.RMC_Title_DeleteShortcut);
        }

        public bool ShowCloneSACRecordsConfirmationDialog(string deviceID)
        {
            string content = String.Format(CultureInfo.InvariantCulture, Resources.RMC_Confirmation_CloneSACRecords, deviceID);
            return this.ShowConfirmationDialog(content, Resources.RMC_Title_CloneSACRecords);
        }

        public bool ShowCloneTGSARecordsConfirmationDialog(string talkGroupID)
        {
            string content = String.Format(CultureInfo.InvariantCulture, Resources.RMC_Confirmation_CloneTGSARecords, talkGroupID);
            return this.ShowConfirmationDialog(content, Resources.RMC_Title_CloneTGSARecords);
        }

        public RMDataGridInfo GetDataGridInfoForSAC()
        {
            ResultPayload<RMDataGridInfo> result = new ResultPayload<RMDataGridInfo>();
            this.eventAggregator.GetEvent<GetDataGridInfoForSACRequestedEvent>().Publish(result);
            return result.Result;
        }

        public RMDataGridInfo GetDataGridInfoForTGSA()
        {
            ResultPayload<RMDataGridInfo> result = new ResultPayload<RMDataGridInfo>();
            this.eventAggregator.GetEvent<GetDataGridInfoForTGSARequestedEvent>().Publish(result);
            return result.Result;
        }

        public void ShowAddPCRPrivacyKeyDialog(AddPCRPrivacyKeyContext context)
        {
            this.eventAggregator.GetEvent<ShowAddPCRPrivacyKeyDialogRequestedEvent>().Publish(context);
        }

        public void ShowAddPCRRASKeyDialog(AddPCRRASKeyContext context)
        {
            this.eventAggregator.GetEvent<ShowAddPCRRASKeyDialogRequestedEvent>().Publish(context);
        }

        public void ShowAddPCRSymmetricKeyDialog(AddPCRSymmetricKeyContext context)
        {
            this.eventAggregator.GetEvent<ShowAddPCRSymmetricKeyDialogRequestedEvent>().Publish(context);
        }

        public void ShowAddIPProgramSystemDialog(AddIPProgramSystemContext context)
        {
            this.eventAggregator.GetEvent<ShowAddIPProgramSystemDialogRequestedEvent>().Publish(context);
        }

        public void ShowAddSACRecordDialog(AddSACRecordContext context)
        {
            this.eventAggregator.GetEvent<ShowAddSACRecordDialogRequestedEvent>().Publish(context);
        }

        public void ShowAddTGSARecordDialog(AddTGSARecordContext context)
        {
            this.eventAggregator.GetEvent<ShowAddTGSARecordDialogRequestedEvent>().Publish(context);
        }

        public void ShowSelectTELTERAFirmwareDialog(SelectTELTERAFirmwareContext context)
        {
            this.eventAggregator.GetEvent<ShowSelectTELTERAFirmwareDialogRequestedEvent>().Publish(context);
        }

        public void ShowSelectTELTERAProvisioningPackageDialog(SelectTELTERAProvisioningPackageContext context)
        {
            this.eventAggregator.GetEvent<ShowSelectTELTERAProvisioningPackageDialogRequestedEvent>().Publish(context);
        }

        public void ShowSelectTELTERAHomeSetPackageDialog(SelectTELTERAHomeSetPackageContext context)
        {
            this.eventAggregator.GetEvent<ShowSelectTELTERAHomeSetPackageDialogRequestedEvent>().Publish(context);
        }

        public void ShowSelectApkApplicationDialog(SelectApkApplicationContext context)
        {
            this.eventAggregator.GetEvent<ShowSelectApkApplicationDialogRequestedEvent>().Publish(context);
        }

        public void ShowGenerateQRCodeDialog(GenerateQRCodeContext context)
        {
            this.eventAggregator.GetEvent<ShowGenerateQRCodeDialogRequestedEvent>().Publish(context);
        }

        public void ShowSaveAsHomeSetDialog(SaveAsHomeSetContext context)
        {
            this.eventAggregator.GetEvent<ShowSaveAsHomeSetDialogRequestedEvent>().Publish(context);
        }

        public bool ShowSaveHomeSetConfirmationDialog(SaveHomeSetConfirmationContext context)
        {
            this.eventAggregator.GetEvent<ShowSaveHomeSetConfirmationDialogRequestedEvent>().Publish(context);
            return context.IsConfirmed;
        }

        public void ShowCloseHomeSetEditorConfirmationDialogRequest(CloseHomeSetEditorConfirmationContext context)
        {
            this.eventAggregator.GetEvent<ShowCloseHomeSetEditorConfirmationDialogRequestedEvent>().Publish(context);
        }

        /// <summary>
        /// As the white list export, with the home set files' filter: the chosen path, or null.
        /// </summary>
        public string ShowSaveFileDialogForExportHomeSet(string fileName)
        {
            ShowRMSaveFileDialogEventParam eventParameter = new ShowRMSaveFileDialogEventParam();
            eventParameter.Filter = Resources.RMC_PM_TELTERAHomeSetFilter;
            eventParameter.FilterIndex = 1;
            eventParameter.Title = Resources.RMC_TELTERA_ExportHomeSet;
            eventParameter.FileName = fileName;
            this.eventAggregator.GetEvent<ShowRMSaveFileDialogRequestedEvent>().Publish(eventParameter);
            return eventParameter.IsSuccess ? eventParameter.FileName : null;
        }

        public void ShowImportPCRFirmwaresDialog(ImportPCRFirmwaresContext context)
        {
            this.eventAggregator.GetEvent<ShowImportPCRFirmwaresDialogRequestedEvent>().Publish(context);
        }

        public void ShowImportConfigurationDialog(ImportConfigurationContext context)
        {
            this.eventAggregator.GetEvent<ShowImportConfigurationsDialogRequestedEvent>().Publish(context);
        }

        #endregion
    }
}
