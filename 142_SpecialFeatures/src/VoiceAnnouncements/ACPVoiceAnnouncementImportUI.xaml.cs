/*
 * Lets the user choose a folder of WAV files, select some of them, and convert them into an output
 * folder with ACPVoiceAnnouncementInflateDeflate, which runs asynchronously. The constructor fills
 * both path boxes from saved settings or default folders and lists the *.wav names. Start then
 * hooks the host window's Closing event and the source box's TextChanged event, so the list is
 * rebuilt whenever the path changes. btnConvert_Click checks the input, starts the job, saves both
 * paths and sets conversionInProgress. The job reports back through progressFn (a log row and the
 * progress bar), askUserFn and completedFn, and either way of closing cancels a running job
 * through the same avaid instance.
 */
using ACPBrowser;
using ZalraTia;
using AcpUI.Common;
using CommonResources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Threading;

namespace SpecialFeatures.VoiceAnnouncements
{
    /// <summary>
    /// Interaction logic for ACPVoiceAnnouncementImportUI.xaml
    /// </summary>
    public partial class ACPVoiceAnnouncementImportUI : PageFunction<String>
    {
        #region Private Data
        /// <summary>
        /// True from a successful start of CompressAudioFilesInDirectoryAsync until completedFn or
        /// the Close button runs; both close paths check it before calling Cancel on avaid.
        /// </summary>
        private bool conversionInProgress;
        /// <summary>
        /// A new instance is created for each Convert click and kept here so the close handlers can
        /// cancel it; completedFn sets it back to null.
        /// </summary>
        private ACPVoiceAnnouncementInflateDeflate avaid;
        /// <summary>
        /// The hosting window, taken in Start; it is null until then, which is why
        /// vaCloseButton_Click checks it before closing.
        /// </summary>
        private Window parent;
        /// <summary>
        /// Supplies the default paths at construction and receives the last used paths once a
        /// conversion has started; Save persists them.
        /// </summary>
        SpecialFeaturesSettings spSettings = new SpecialFeaturesSettings();

        #endregion

        #region Public Methods

        /// <summary>
        /// Constructor
        /// </summary>
        public ACPVoiceAnnouncementImportUI()
        {
            InitializeComponent();
            AcpUI.Common.Utility.SetDirection(this);
            conversionInProgress = false;
            avaid = null;
            parent = null;
            // Both path boxes are filled before loadWavFileList runs, because that method reads
            // the source path box.
            txtboxSelectWavFilesPath.Text = setDefaultConvertWavFilesPath();
            txtboxSelectConvertedFilesPath.Text = setDefaultAvailableVoiceFilePath();
            // With Multiple mode each click toggles one item, so several files can be chosen
            // without holding modifier keys.
            listAvailableWavFiles.SelectionMode = SelectionMode.Multiple;
            // TextChanged is only attached in Start, so setting the text above does not rebuild
            // the list and it has to be built here explicitly.
            loadWavFileList();
         

            // For cultures whose name starts with "ar", the path text is laid out left to right
            // while the boxes themselves are right aligned.
            if (Thread.CurrentThread.CurrentCulture.Name.ToLower().StartsWith("ar"))
            {
                txtboxSelectWavFilesPath.FlowDirection = FlowDirection.LeftToRight;
                txtboxSelectWavFilesPath.TextAlignment = TextAlignment.Right;
                txtboxSelectConvertedFilesPath.FlowDirection = FlowDirection.LeftToRight;
                txtboxSelectConvertedFilesPath.TextAlignment = TextAlignment.Right;
            }
        }

        /// <summary>
        /// Derives new ListViewItem styles from the two named resources and applies them to the
        /// source file list and to the conversion log; if a resource is not found, that list keeps
        /// its current container style.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // TryFindResource returns null instead of throwing when the key is absent, hence the
            // checks below.
            Style resource1 = TryFindResource("ListViewItemContentStyle") as Style;
            if (resource1 != null)
            {
                Style style = new Style(typeof(ListViewItem), resource1);
                this.listAvailableWavFiles.ItemContainerStyle = style;
            }

            Style resource2 = TryFindResource("ListViewItemStyleBase") as Style;
            if (resource2 != null)
            {
                Style style = new Style(typeof(ListViewItem), resource2);
                this.vaConvertListView.ItemContainerStyle = style;
            }
        }
        protected override void Start()
        {
            // Parent must be a Window at this point, or the cast throws.
            parent = (Window)this.Parent;
            // Lets a running conversion be cancelled when the user closes the window itself
            // instead of pressing the Close button.
            parent.Closing += new CancelEventHandler(parent_Closing);
            txtboxSelectWavFilesPath.TextChanged += new TextChangedEventHandler(txtboxSelectWavFilesPath_TextChanged);
            base.Start();
        }

        /// <summary>
        /// Never cancels the close; it only stops a running conversion.
        /// </summary>
        private void parent_Closing(object sender, CancelEventArgs e)
        {
            if (conversionInProgress)
            {
                avaid.CancelCompressAudioFilesInDirectory();
            }
        }

        // fill the File list with Wav file names.
        private void loadWavFileList()
        {
            //Clear the list on refresh.
            listAvailableWavFiles.ItemsSource = null;

            // A path that is not an existing directory leaves the list empty, for example when the
            // box holds the prompt text from setDefaultConvertWavFilesPath; any exception while
            // reading the folder is swallowed with the same result.
            if (Directory.Exists(txtboxSelectWavFilesPath.Text))
            {
                try
                {
                    DirectoryInfo dirInfo = new DirectoryInfo(txtboxSelectWavFilesPath.Text);
                    // Searches only the top directory; with a three-letter extension pattern
                    // Windows also matches longer extensions that begin with it, such as .wave.
                    // Only names are stored, and btnConvert_Click passes the folder separately.
                    FileInfo[] fileInfo = dirInfo.GetFiles("*.wav");
                    List<String> fileList = new List<String>();
                    for (int i = 0; i < fileInfo.Length; i++)
                    {
                        fileList.Add(fileInfo[i].Name);
                    }

                    listAvailableWavFiles.ItemsSource = fileList;
                }
                catch (Exception)
                {

                }
            }

            // Runs even after a failed read, so the select buttons always follow whether the list
            // has any item.
            if (listAvailableWavFiles.Items.IsEmpty)
            {
                btnWavFilesSelectAll.IsEnabled = false;
                btnWavFilesUnSelectAll.IsEnabled = false;
            }
            else
            {
                btnWavFilesUnSelectAll.IsEnabled = true;
                btnWavFilesSelectAll.IsEnabled = true;
            }
        }

        /// <summary>
        /// Tries three choices in order: the saved WAV location if it exists, then a fixed folder
        /// under the common application data folder if it exists, and otherwise a localized prompt
        /// string shown in place of a path.
        /// </summary>
        private string setDefaultConvertWavFilesPath()
        {
            string defaultPath = "";

            if (Directory.Exists(spSettings.VA_WAV_FILE_LOCATION))
            {
                defaultPath = spSettings.VA_WAV_FILE_LOCATION;
            }
            else
            {
                defaultPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Pritatro\\ApxFamilyCPS\\Common\\VoiceAnnouncementWavFiles");
                if (!Directory.Exists(defaultPath))
                {
                    defaultPath = AppResources.Select_Wav_File_Location;
                }
            }
            return defaultPath;
        }

        /// <summary>
        /// Follows the same three steps for the output folder; a prompt string left in the box
        /// fails the Directory.Exists check in btnConvert_Click, which then shows the output
        /// directory warning.
        /// </summary>
        private string setDefaultAvailableVoiceFilePath()
        {
            string defaultPath = "";

            if (Directory.Exists(spSettings.VA_MVA_FILE_LOCATION))
            {
                defaultPath = spSettings.VA_MVA_FILE_LOCATION;
            }
            else
            {
                defaultPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Pritatro\\ApxFamilyCPS\\Common\\VoiceAnnouncementMvaFiles");
                if (!Directory.Exists(defaultPath))
                {
                    defaultPath = AppResources.Select_Voice_File_Storage_Location;
                }
            }
            return defaultPath;
        }
        #endregion

        #region eventHandlers
        #region UI_Event_Handlers

        /// <summary>
        /// The function self-explanatory
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">e.g Click</param>
        private void btnConvertedFilesPathBrowse_Click(object sender, RoutedEventArgs e)
        {
            // A Windows Forms dialog used from WPF and disposed by the using block; on Cancel the
            // box keeps its old text.
            using (System.Windows.Forms.FolderBrowserDialog fBDialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                fBDialog.ShowNewFolderButton = true;
                fBDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
                // The box text is used as the starting folder only when it exists, so a prompt
                // string is never passed as a path.
                if (Directory.Exists(txtboxSelectConvertedFilesPath.Text))
                {
                    fBDialog.SelectedPath = txtboxSelectConvertedFilesPath.Text;
                }
                fBDialog.Description = AppResources.Select_the_location_to_store_voice_files;
                if (fBDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txtboxSelectConvertedFilesPath.Text = fBDialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// The function self-explanatory
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">e.g Click</param>
        private void btnWavFilesPathBrowse_Click(object sender, RoutedEventArgs e)
        {
            using (System.Windows.Forms.FolderBrowserDialog fBDialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                fBDialog.ShowNewFolderButton = true;
                fBDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
                if (Directory.Exists(txtboxSelectWavFilesPath.Text))
                {
                    fBDialog.SelectedPath = txtboxSelectWavFilesPath.Text;
                }
                
                fBDialog.Description = AppResources.Select_the_location_of_the_files_to_convert;
                if (fBDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Once Start has run, setting the text raises
                    // txtboxSelectWavFilesPath_TextChanged, which rebuilds the file list.
                    txtboxSelectWavFilesPath.Text = fBDialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Repeats the steps of loadWavFileList on every change, including each keystroke.
        /// Intermediate typed paths that do not exist give an empty list with disabled select
        /// buttons, and clearing ItemsSource drops the current selection.
        /// </summary>
        private void txtboxSelectWavFilesPath_TextChanged(object sender, TextChangedEventArgs tce)
        {
            //Clear the list on refresh.
            listAvailableWavFiles.ItemsSource = null;

            if (Directory.Exists(txtboxSelectWavFilesPath.Text))
            {
                try
                {
                    DirectoryInfo dirInfo = new DirectoryInfo(txtboxSelectWavFilesPath.Text);
                    FileInfo[] fileInfo = dirInfo.GetFiles("*.wav");
                    List<String> fileList = new List<String>();
                    for (int i = 0; i < fileInfo.Length; i++)
                    {
                        fileList.Add(fileInfo[i].Name);
                    }

                    listAvailableWavFiles.ItemsSource = fileList;

                }
                catch (Exception)
                {

                }
            }

            if (listAvailableWavFiles.Items.IsEmpty)
            {
                btnWavFilesSelectAll.IsEnabled = false;
                btnWavFilesUnSelectAll.IsEnabled = false;
            }
            else
            {
                btnWavFilesUnSelectAll.IsEnabled = true;
                btnWavFilesSelectAll.IsEnabled = true;
            }
        }

        private void btnWavFilesSelectAll_Click(object sender, RoutedEventArgs e)
        {
            // Clearing first resets any partial selection; focus then moves to the list so
            // keyboard users land on the selected items.
            listAvailableWavFiles.UnselectAll();
            listAvailableWavFiles.SelectAll();
            btnWavFilesUnSelectAll.IsEnabled = true;
            listAvailableWavFiles.Focus();
        }

        private void btnWavFilesUnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            // Both buttons stay enabled afterwards, so the user can select all again.
            listAvailableWavFiles.UnselectAll();
            btnWavFilesSelectAll.IsEnabled = true;
        }

        private void OnLoad(object sender, RoutedEventArgs e)
        {
            //Set the focus on DestinationControl for accessibility
            if (!this.IsKeyboardFocusWithin)
            {
                Keyboard.Focus(this);
            }

        }

        private void F1HelpCommandCanExcute(object sender, CanExecuteRoutedEventArgs e)
        {
            // The help command is always available on this page.
            e.CanExecute = true;
        }

        private void vaHelpButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Closes any help window that is already open before showing this page's topic; an
            // exception from either call is swallowed, so help failures do not disturb the page.
            try
            {
                ACPBrowser.Utility.CloseHelpWindowIfOpen();
                ACPBrowser.Utility.DisplayCPSHelpDITA("#4ce4a27e");
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Event_Handlers

        /// <summary>
        /// Handler for Convert button pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConvert_Click(object sender, RoutedEventArgs e)
        {
            // Checks three things in order: at least one selected file, an existing output folder,
            // then an existing source folder; each failure shows a message and starts nothing.
            if (listAvailableWavFiles.SelectedItems.Count > 0)
            {
                int index = 0;
                // Sized exactly to the selection count and filled in SelectedItems order.
                String[] files = new String[listAvailableWavFiles.SelectedItems.Count];
                String wavFolder = txtboxSelectWavFilesPath.Text.Trim();
                String avaDir = txtboxSelectConvertedFilesPath.Text.Trim();

                // The log, its sorting and the progress bar are reset before the folder checks, so
                // a failed check still leaves an empty log.
                vaConvertListView.Items.Clear();
                vaConvertListView.Items.SortDescriptions.Clear();
                vaVoiceConvertProgressBar.Value = 0;
                // The overwrite option is fixed at always-overwrite; askUserFn still answers any
                // prompt the compressor raises.
                ZalraTia.ACPVoiceCompressOverwriteOptions overwriteOption = ZalraTia.ACPVoiceCompressOverwriteOptions.ACP_VA_COMPRESS_OVERWRITE_ALWAYS_OVERWRITE;
                if (Directory.Exists(avaDir))
                {
                    if (Directory.Exists(wavFolder))
                    {
                        //convert the itemcollection to a string array
                        foreach (String strName in listAvailableWavFiles.SelectedItems)
                        {
                            files[index++] = strName;
                        }

                        avaid = new ACPVoiceAnnouncementInflateDeflate();
                        try
                        {
                            // Disabled before the call so a second run cannot start while this one
                            // is active; completedFn or the catch below enable it again.
                            btnConvert.IsEnabled = false;
                            this.avaid.CompressAudioFilesInDirectoryAsync(files,
                                                    wavFolder,
                                                    avaDir,
                                                    overwriteOption,
                                                    progressFn,
                                                    askUserFn,
                                                    completedFn);
                            // Set only after the asynchronous call returns without throwing; on
                            // InvalidOperationException neither this flag nor the settings change,
                            // and other exception types propagate.
                            conversionInProgress = true;

                            //set the last used path to variable in user settings file in common folder.
                            spSettings.VA_WAV_FILE_LOCATION = wavFolder;
                            spSettings.VA_MVA_FILE_LOCATION = avaDir;
                            // The paths are saved trimmed, as entered, and only once a run has
                            // started.
                            spSettings.Save();
                        }
                        catch (System.InvalidOperationException)
                        {
                            btnConvert.IsEnabled = true;
                        }

                    }
                    else
                    {
                        System.Windows.MessageBox.Show(AppResources.The_input_directory_does_not_exist, AppResources.Source_directory_not_found, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                }
                else
                {
                    System.Windows.MessageBox.Show(AppResources.The_output_directory_does_not_exist, AppResources.Conversion_directory_not_found, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
            }
            else
            {
                System.Windows.MessageBox.Show(AppResources.Select_Files_Convert);
            }
        }
        #endregion

        #region Call_Backs


        private void progressFn(ZalraTia.ACPVoiceAnnouncementProgress progress)
        {
            // Adds one log row for each reported file.
            ConvertResult convertResult = new ConvertResult(progress.FileName, progress.Code);

            vaConvertListView.Items.Add(convertResult);
            //
            // Kind of ugly forcing the update of the view ...
            //
            if(vaConvertListView.IsVisible)
                vaConvertListView.ScrollIntoView(convertResult);

            // Update progress bar
            vaVoiceConvertProgressBar.Value = (double)progress.CurrentFileCount / (double)progress.TotalFileCount * 100D;
        }

        /// <summary>
        /// Undoes the run state set by btnConvert_Click; the completed argument is not read.
        /// </summary>
        private void completedFn(ZalraTia.ACPVoiceAnnoucementCompleted completed)
        {
            avaid = null;
            conversionInProgress = false;
            btnConvert.IsEnabled = true;
        }

        private void askUserFn(ZalraTia.ACPVoiceAnnouncementPromptRequest request)
        {
            // Default, but must be explicit about it.
            request.ActionToTake = ACPVoiceCompressPromptResponse.ACP_VA_COMPRESS_PROMPT_RESPONSE_DONT_OVERWRITE;
        }

        #endregion
        #endregion
        #region UI_Event_Handlers

        private void vaCloseButton_Click(object sender, RoutedEventArgs e)
        {
            // The flag is cleared after cancelling, so parent_Closing, which fires when the window
            // closes below, does not cancel a second time.
            if (conversionInProgress)
            {
                avaid.CancelCompressAudioFilesInDirectory();
                conversionInProgress = false;
            }
            // Returns "Exited" to the page's caller, then closes the host window with DialogResult
            // true when there is one.
            OnReturn(new ReturnEventArgs<String>("Exited"));
            if (parent != null)
            {
                parent.DialogResult = true;
                parent.Close();
            }
        }

        private void vaConversionLogExpander_Expanded(object sender, RoutedEventArgs e)
        {
            // The log's visibility follows the expander, and this also controls whether progressFn
            // scrolls.
            vaConvertListView.Visibility = System.Windows.Visibility.Visible;
        }

        private void vaConversionLogExpander_Collapsed(object sender, RoutedEventArgs e)
        {
            vaConvertListView.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Handles column header clicking to sort descending or ascending.
        /// Applied only to 'Convert Status' column
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridViewColumnHeader_Click(object sender, RoutedEventArgs e)
        {
            // Each header click clears the sort. Only the header whose text equals the localized
            // Convert Status applies Status ascending, then FileName ascending; any other header
            // leaves the log unsorted. The direction is always ascending, and sorting uses the
            // localized Status text.
            GridViewColumnHeader column = sender as GridViewColumnHeader;

            GridView view = this.vaConvertListView.View as GridView;

            this.vaConvertListView.Items.SortDescriptions.Clear();

            if ((string)column.Content == AppResources.Convert_Status)
            {
                this.vaConvertListView.Items.SortDescriptions.Add(new SortDescription("Status", ListSortDirection.Ascending));
                this.vaConvertListView.Items.SortDescriptions.Add(new SortDescription("FileName", ListSortDirection.Ascending));
            }
        }
        #endregion

        #region Private Embedded Class

        /// <summary>
        /// ConvertResult class
        /// To handle convert File-Status display
        /// </summary>
        private class ConvertResult
        {
            /// <summary>
            /// Full or relative path as reported by progressFn; FileName returns it unchanged.
            /// </summary>
            private string filename;
            //
            // Inflater result code
            private ACPInflateDeflateCodes result;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="fileName"></param>
            /// <param name="code"></param>
            internal ConvertResult(string fileName, ACPInflateDeflateCodes code)
            {
                filename = fileName;
                result = code;
            }

            /// <summary>
            /// Property 
            /// </summary>
            public string FileName
            {
                get { return filename; }
            }

            /// <summary>
            /// Property to display ShortFile Name
            /// </summary>
            public string ShortFileName
            {
                get
                {
                    try
                    {
                        // FileInfo.Name keeps the part after the last separator, e.g.
                        // "C:\\in\\a.wav" gives "a.wav"; a null or invalid path throws, and the
                        // catch turns that into an empty string.
                        FileInfo file = new FileInfo(filename);
                        return file.Name;
                    }
                    catch (Exception)
                    {
                        return "";
                    }
                }
            }

            /// <summary>
            /// Mapping the return status code recieved from ACPVoiceAnnouncementInflateDeflate class.
            /// </summary>
            public string Status
            {
                get
                {
                    string convertStatus = "";
                    // WRITE_ACCESS and EXIST_NOT_ACTIVE share one message, and any code not listed
                    // falls to the generic failure text.
                    switch (result)
                    {
                        case ACPInflateDeflateCodes.ACP_VA_INFLATE_DEFLATE_APITAL_SUCCESS:
                            convertStatus = AppResources.Success_Id;
                            break;
                        case ACPInflateDeflateCodes.ACP_VA_INFLATE_DEFLATE_APITAL_FILE_EXIST:
                            convertStatus = AppResources.Voice_Announcement_Already_Exists;
                            break;
                        case ACPInflateDeflateCodes.ACP_VA_INFLATE_DEFLATE_APITAL_FILE_WRITE_ACCESS:
                        case ACPInflateDeflateCodes.ACP_VA_INFLATE_DEFLATE_APITAL_FILE_EXIST_NOT_ACTIVE:
                            convertStatus = AppResources.Failed_Wav_file_format_needs_to_be;
                            break;
                        case ACPInflateDeflateCodes.ACP_VA_INFLATE_DEFLATE_APITAL_FILE_OUTPUT:
                            convertStatus = AppResources.Failed_Unable_to_generate_output_mva_file;
                            break;
                        case ACPInflateDeflateCodes.ACP_VA_INFLATE_DEFLATE_APITAL_FILE_INPUT:
                            convertStatus = AppResources.Failed_Input_wav_file_does_not_exist;
                            break;
                        case ACPInflateDeflateCodes.ACP_VA_INFLATE_DEFLATE_APITAL_FILE_INPUT_NOT_COMPRESSED:
                            convertStatus = AppResources.Failed_Input_wav_file_error;
                            break;
                        default:
                            convertStatus = AppResources.Failed_Id;
                            break;
                    }
                    return convertStatus;
                }
            }
        }
        #endregion        
    }
}
