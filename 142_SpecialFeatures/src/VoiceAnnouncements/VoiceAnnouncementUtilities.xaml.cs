/*
 * Lets the user pick voice announcements from the loaded feature data and write them as files into
 * a chosen folder. The constructor builds the names shown in the selection list together with a
 * parallel list of voice data. The download handler reads that data list by each selected item's
 * position. The download runs asynchronously through avaid and reports per-file results and a
 * percentage through callbacks. While it runs, downloadInProgress and avaid track the job so that
 * Cancel or closing the host window can stop it, and the chosen folder is saved in settings and
 * offered as the default next time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;
using System.IO;
using System.Windows.Controls;
using ZalraTia;
using System.Threading;
using System.Windows.Controls.Primitives;
using SpecialFeatures.VoiceAnnouncements.List;
using SeldeTro;
using AcpUI.Common;
using FileInfo = System.IO.FileInfo;
using MessageBox = System.Windows.MessageBox;
using ListView = System.Windows.Controls.ListView;

namespace SpecialFeatures.VoiceAnnouncements
{
    /// <summary>
    /// Interaction logic for VoiceAnnouncementUtilities.xaml
    /// </summary>
    public partial class VoiceAnnouncementUtilities : PageFunction<string>
    {
        /// <summary>
        /// Persisted settings: supplies the last used download folder and stores a new one after
        /// each download that starts.
        /// </summary>
        SpecialFeaturesSettings spSettings = new SpecialFeaturesSettings();

        public VoiceAnnouncementUtilities()
        {
            InitializeComponent();
            AcpUI.Common.Utility.SetDirection(this);
            parent = null;
            downloadInProgress = false;
            // voiceDataInfo must exist before GetListOfVoiceAnn runs, because that method clears
            // and refills it.
            voiceDataInfo = new List<ACPMotVoiceAnnouncementInfo>();
            voiceAnnDownloadList.ItemsSource = GetListOfVoiceAnn();
            txtboxdownloadPath.Text = setDefaultVADownloadPath();
            // Captured once the list is set up, so Unselect All can restore it after Select All
            // has forced Multiple mode.
            defaulSelectionMode = voiceAnnDownloadList.SelectionMode;

            // With no valid announcements, both selection buttons stay disabled.
            if (voiceAnnDownloadList.Items.IsEmpty)
            {
                btnDownloadSelectAll.IsEnabled = false;
                btnDownloadUnSelectAll.IsEnabled = false;
            }
            else
            {
                btnDownloadSelectAll.IsEnabled = true;
                btnDownloadUnSelectAll.IsEnabled = true;
            }
            // Under an Arabic culture the path box still lays its text out left to right, as file
            // paths read that way, but keeps it right-aligned.
            if (Thread.CurrentThread.CurrentCulture.Name.ToLower().StartsWith("ar"))
            {
                txtboxdownloadPath.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                txtboxdownloadPath.TextAlignment = TextAlignment.Right;
            }
        }

        #region Private Members

        /// <summary>
        /// Set only while a download runs; completedFn clears it together with downloadInProgress,
        /// so it is non-null whenever downloadInProgress is true.
        /// </summary>
        ACPVoiceAnnouncementInflateDeflate avaid;
        /// <summary>
        /// Parallel to the names in voiceAnnDownloadList: entry i holds the data for the list item
        /// at index i.
        /// </summary>
        List<ACPMotVoiceAnnouncementInfo> voiceDataInfo;

        /// <summary>
        /// Host window, set in Start; while it is null, Cancel skips closing it.
        /// </summary>
        Window parent;
        bool downloadInProgress;
        SelectionMode defaulSelectionMode;

        #endregion


        /// <summary>
        /// Walks the voice announcement record set and keeps only entries whose file name is valid.
        /// Each kept entry adds its name to the returned list and its data to voiceDataInfo in the
        /// same step, so both stay aligned by index. A missing or empty record set yields an empty
        /// list and leaves voiceDataInfo empty.
        /// </summary>
        internal List<String> GetListOfVoiceAnn()
        {
            List<String> listOfVoiceAnn = new List<String>();
            voiceDataInfo.Clear();
            VoiceAnnouncementListRecSet voiceAnns;

            voiceAnns = FeatureManager.GetFeature(Parameter.VOICEANNOUNCEMENTLIST) as VoiceAnnouncementListRecSet;

            if (voiceAnns != null && voiceAnns.Count > 0)
                foreach (VoiceAnnouncementList voiceAnn in voiceAnns)
                {
                    if (voiceAnn.General.VoiceFileName_A21220_Valid)
                    {
                        // The raw buffer travels together with the stream's Length, narrowed to
                        // int, as the size of the voice data.
                        ACPMotVoiceAnnouncementInfo accInfo = new ACPMotVoiceAnnouncementInfo(voiceAnn.General.VoiceFileName_A21220Value,
                            voiceAnn.General.VoiceFileDataInfo_A21213Value.compressionType,
                            voiceAnn.General.VoiceFileDataInfo_A21213Value.compressionParam,
                            voiceAnn.General.VoiceFileDataInfo_A21213Value.voiceData.GetBuffer(),
                            (int)voiceAnn.General.VoiceFileDataInfo_A21213Value.voiceData.Length);
                        voiceDataInfo.Add(accInfo);
                        listOfVoiceAnn.Add(voiceAnn.General.VoiceFileName_A21220Value);
                    }
                }

            return listOfVoiceAnn;
        }

        /// <summary>
        /// Builds new item container styles from page resources, when they are found, for both the
        /// selection list and the log list; a missing resource leaves that list's default style in
        /// place.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            Style baseResourceKey1 = (Style)TryFindResource("ListViewItemContentStyle");
            if (baseResourceKey1 != null)
            {
                Style style = new Style(typeof(ListViewItem), baseResourceKey1);
                this.voiceAnnDownloadList.ItemContainerStyle = style;
            }

            Style baseResourceKey2 = (Style)TryFindResource("ListViewItemStyleBase");

            if (baseResourceKey2 != null)
            {
                Style style = new Style(typeof(ListViewItem), baseResourceKey2);
                this.vaDownloadListView.ItemContainerStyle = style;
            }
        }

        /// <summary>
        /// The explicit cast requires the page to be hosted directly in a Window. Hooking Closing
        /// here means that closing the window during a download cancels the job.
        /// </summary>
        protected override void Start()
        {
            parent = (Window)Parent;
            parent.Closing += new CancelEventHandler(parent_Closing);        //Register an event handler to stop the compress operation in the parent window being closed
            base.Start();
        }

        void parent_Closing(object sender, CancelEventArgs e)
        {
            // Cancels only while a job runs; avaid is null otherwise.
            if (downloadInProgress)
                avaid.CancelCompressAudioFilesInDirectory();
        }

        /// <summary>
        /// Falls back in order: the saved folder if it still exists, then the shared application
        /// data folder for voice files, and otherwise a localized prompt text. The prompt is not a
        /// folder, so Download reports the folder as missing until the user browses to a real one.
        /// </summary>
        private string setDefaultVADownloadPath()
        {
            string path = "";
            if (Directory.Exists(spSettings.VA_DOWNLOAD_FILE_LOCATION))
                path = spSettings.VA_DOWNLOAD_FILE_LOCATION;
            else
            {
                path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Pritatro\\ApxFamilyCPS\\Common\\VoiceAnnouncementMvaFiles");

                if (!Directory.Exists(path))
                {
                    path = CommonResources.AppResources.Please_Select_Voice_File_Download_Location;
                }
            }
            return path;
        }
        #region VoiceAnnouncement methods

        private void btnDownloadSelectAll_Click(object sender, RoutedEventArgs e)
        {
            // Multiple mode is needed because SelectAll is not supported in Single selection mode.
            voiceAnnDownloadList.UnselectAll();
            voiceAnnDownloadList.SelectionMode = SelectionMode.Multiple;
            voiceAnnDownloadList.SelectAll();
            btnDownloadUnSelectAll.IsEnabled = true;
            voiceAnnDownloadList.Focus();
        }

        private void btnDownloadUnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            // Restores the original mode captured in the constructor.
            voiceAnnDownloadList.UnselectAll();
            voiceAnnDownloadList.SelectionMode = defaulSelectionMode;
            btnDownloadSelectAll.IsEnabled = true;
        }

        /// <summary>
        /// Appends each reported file to the log as a ConvertResult and sets the bar from the
        /// counts. For example, 3 of 4 files gives 0.75 * 100 = 75. The casts to double prevent
        /// integer division, which would give 0 until the last file.
        /// </summary>
        private void progressFn(ACPVoiceAnnouncementProgress progress)
        {
            ConvertResult result = new ConvertResult(progress.FileName, progress.Code);

            vaDownloadListView.Items.Add(result);
            // Scrolls only while the log is expanded and visible.
            if (vaDownloadListView.IsVisible)
                vaDownloadListView.ScrollIntoView(result);
            vaDownloadProgressBar.Value = ((double)progress.CurrentFileCount / (double)progress.TotalFileCount) * 100;
        }

        /// <summary>
        /// Resets the job state so that Cancel and window closing stop calling into avaid, and lets
        /// the user start another download.
        /// </summary>
        private void completedFn(ACPVoiceAnnoucementCompleted completed)
        {
            avaid = null;
            downloadInProgress = false;
            btndownload.IsEnabled = true;
        }

        private void askUserFn(ACPVoiceAnnouncementPromptRequest request)
        {
            request.ActionToTake = ACPVoiceCompressPromptResponse.ID_CONTINUE;    //always continue (overwriting)
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Requires at least one selected item and an existing target folder; otherwise it shows a
        /// message and returns. An empty path, or the prompt text in the path box, fails the folder
        /// check. Each selected item is turned back into its voice data through its index in the
        /// list.
        /// </summary>
        private void btndownload_Click(object sender, RoutedEventArgs e)
        {
            int selectedIndex = 0;
            if (voiceAnnDownloadList.SelectedItems.Count > 0)
            {
                List<ACPMotVoiceAnnouncementInfo> selectedAnnInfo = new List<ACPMotVoiceAnnouncementInfo>();

                string targetDirectory = txtboxdownloadPath.Text.Trim();

                // Clears the previous run's log, any sort applied to it and the progress bar
                // before the new run.
                vaDownloadListView.Items.Clear();
                vaDownloadListView.Items.SortDescriptions.Clear();
                vaDownloadProgressBar.Value = 0;

                ACPVoiceCompressOverwriteOptions compOpt = new ACPVoiceCompressOverwriteOptions();    //hard-coded overwrite options
                
                if (System.IO.Directory.Exists(targetDirectory))
                {
                    foreach (object selected in voiceAnnDownloadList.SelectedItems)
                    {
                        selectedIndex = voiceAnnDownloadList.Items.IndexOf(selected);
                        selectedAnnInfo.Add(voiceDataInfo[selectedIndex]);
                    }

                    avaid = new ACPVoiceAnnouncementInflateDeflate();

                    try
                    {
                        // Disabled before the call so a second click cannot start another job;
                        // completedFn or the catch below re-enables it.
                        btndownload.IsEnabled = false;
                        avaid.DownloadVoiceDataToDirectoryAsync(selectedAnnInfo, targetDirectory, compOpt, new ACPVoiceAnnouncementCompressProgress(progressFn),
                            new ACPVoiceAnnouncementCompressAskUser(askUserFn),
                            new ACPVoiceAnnouncementCompressCompleted(completedFn));
                        downloadInProgress = true;  //download / compress runs on a worker thread so won't be complete at this point.  Need to track when the operation is actually complete

                        // save in user settings
                        spSettings.VA_DOWNLOAD_FILE_LOCATION = targetDirectory;
                        // Reached only when starting the job did not throw
                        // InvalidOperationException, so a failed start leaves the stored folder
                        // unchanged.
                        spSettings.Save();
                    }
                    catch (InvalidOperationException)
                    {
                        btndownload.IsEnabled = true;
                    }
                }
                else
                {
                    MessageBox.Show(CommonResources.AppResources.The_output_directory_does_not_exist, CommonResources.AppResources.Download_directory_not_found, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
            }
            else
            {
                MessageBox.Show(CommonResources.AppResources.Select_Files_Download);
                return;
            }
        }
        /// <summary>
        /// Stops a running job, returns "Exited" to the navigation caller, and then closes the host
        /// window with a true DialogResult.
        /// </summary>
        private void btndownloadCancel_Click(object sender, RoutedEventArgs e)
        {
            if (downloadInProgress)
            {
                avaid.CancelCompressAudioFilesInDirectory();
                downloadInProgress = false;
            }

            OnReturn(new ReturnEventArgs<String>("Exited"));

            if (parent != null)
            {
                parent.DialogResult = true;
                parent.Close();
            }
        }

        /// <summary>
        /// Opens the folder picker at the current path when that path exists; the path box changes
        /// only when the user confirms with OK.
        /// </summary>
        private void btnBrowse_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();

            dialog.ShowNewFolderButton = true;
            dialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            if (System.IO.Directory.Exists(txtboxdownloadPath.Text))
                dialog.SelectedPath = txtboxdownloadPath.Text;

            dialog.Description = CommonResources.AppResources.Select_the_location_to_store_voice_files;
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtboxdownloadPath.Text = dialog.SelectedPath;
            }

        }
        /// <summary>
        /// Hides or shows the log list with the expander; entries are still added while it is
        /// collapsed.
        /// </summary>
        private void vaDownloadLogExpander_Expanded(object sender, RoutedEventArgs e)
        {
            vaDownloadListView.Visibility = Visibility.Visible;
        }

        private void vaDownloadLogExpander_Collapsed(object sender, RoutedEventArgs e)
        {
            vaDownloadListView.Visibility = Visibility.Collapsed;
        }

        #endregion

        /// <summary>
        /// Each header click drops the current sort. Only the header whose text equals the
        /// localized status title then sorts by Status and then FileName. Status is localized text,
        /// so rows group by their displayed wording.
        /// </summary>
        private void GridViewColumnHeader_Click(object sender, RoutedEventArgs e)
        {
            GridViewColumnHeader columnHeaderClicked = sender as GridViewColumnHeader;
            vaDownloadListView.Items.SortDescriptions.Clear();
            if ((string)columnHeaderClicked.Content == CommonResources.AppResources.Download_Status)
            {
                vaDownloadListView.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription("Status", System.ComponentModel.ListSortDirection.Ascending));
                vaDownloadListView.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription("FileName", System.ComponentModel.ListSortDirection.Ascending));
            }
        }

        /// <summary>
        /// Gives the page keyboard focus when nothing inside it already has it, so key presses
        /// reach the page.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!IsKeyboardFocusWithin)
                Keyboard.Focus(this);
        }

        /// <summary>
        /// Command CanExecute handler for F1Help Command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F1HelpCommandCanExcute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Closes any open help window before opening the help topic; any exception is ignored, so
        /// the page carries on if help cannot open.
        /// </summary>
        private void btndownloadHelp_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                ACPBrowser.Utility.CloseHelpWindowIfOpen();
                ACPBrowser.Utility.DisplayCPSHelpDITA("#053c0f10");
            }
            catch (Exception ex)
            { }
        }

        #region Private Classes

        /// <summary>
        /// Private class to hold filename and result of compress operation.  Used for display in the List
        /// </summary>
        private class ConvertResult
        {
            ACPInflateDeflateCodes result;
            string filename;
            internal ConvertResult(string fileName, ACPInflateDeflateCodes code)
            {
                filename = fileName;
                result = code;
            }

            public string FileName { get { return filename; } }

            /// <summary>
            /// Strips the folder part through FileInfo; a name FileInfo rejects, such as null or
            /// one with invalid path characters, yields an empty string.
            /// </summary>
            public string ShortFileName
            {
                get
                {
                    try
                    {
                        return (new FileInfo(filename)).Name;
                    }
                    catch (Exception e)
                    {
                        return "";
                    }
                }
            }

            /// <summary>
            /// Maps the result code to localized text: success, already exists for
            /// ID_ASK_USER_CONTINUE, output write failure for ID_ERROR_DIR_WRITE, and a generic
            /// failure for any other code.
            /// </summary>
            public string Status
            {
                get
                {
                    if (result == ACPInflateDeflateCodes.ID_SUCCESS)
                        return CommonResources.AppResources.Success_Id;
                    else if (result == ACPInflateDeflateCodes.ID_ASK_USER_CONTINUE)
                        return CommonResources.AppResources.Voice_Announcement_Already_Exists;
                    else if (result == ACPInflateDeflateCodes.ID_ERROR_DIR_WRITE)
                        return CommonResources.AppResources.Failed_Unable_to_generate_output_mva_file;
                    else
                        return CommonResources.AppResources.Failed_Id;
                }
            }
        }
        #endregion
    }
}
