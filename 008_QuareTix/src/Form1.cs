/*
 * Lets the user pick codeplug files and then converts each one on backgroundWorker1 into XML
 * through a fixed series of steps: CreateCSV, Parser and myDuplicator, Mack_Template, then
 * AddRecord and AddRadioProfiles on an XML_Creator. The static codeplugNames array is the link
 * between the two halves: button2_Click_CP_Location fills it through MyGetName, and the worker
 * reads it, prompting for a pick if it is still null. After each file the worker writes registry
 * values back according to lastCPType, deletes intermediate text files and the CSV, and records
 * the file in the log-path array it returns as its result. Progress and file names go to the UI
 * only through ReportProgress, and the button states are changed through Invoke, because the
 * conversion runs off the UI thread.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Threading;
using Microsoft.Win32;

namespace QuareTix {
    public partial class Form1 : Form {

        /// <summary>
        /// Cleared on the first run of the conversion worker and not read again in the code here.
        /// </summary>
        private bool first = true;
        /// <summary>
        /// Starts at -1 and goes up by one for each codeplug that gets through the error-free
        /// branch of the worker, so after two successes it holds 1.
        /// </summary>
        private int ConvertedCount = -1;

        /// <summary>
        /// These are created here, but they get a size, position and font and are added to the form
        /// only later: the three counters in the constructor, and the two lists and the XML path
        /// box in the location-button handler.
        /// </summary>
        System.Windows.Forms.TextBox codePlugList = new TextBox();
        System.Windows.Forms.TextBox codePlugNumber1 = new TextBox();
        System.Windows.Forms.TextBox codePlugNumber2 = new TextBox();
        System.Windows.Forms.TextBox codePlugNumber3 = new TextBox();
        System.Windows.Forms.TextBox convertedList = new TextBox();
        System.Windows.Forms.TextBox xmlLocation = new TextBox();
        System.Windows.Forms.ToolStripButton toggleLogFile = new ToolStripButton();
        System.Diagnostics.Process Help = new Process();
        
        public static string CPname;
        
        
        /// <summary>
        /// Passed to XML_Creator.Location to get the output folder. The worker also builds the Log
        /// subfolder and the xmlPath split from that same call.
        /// </summary>
        private string xmlDirectory;
        private string PatExecutablePath;
        private string MobCodeplugPattern;

        /// <summary>
        /// Set to "Port" by the constructor. It decides whether the port or the mobile registry
        /// location is written back after each conversion.
        /// </summary>
        public static string lastCPType;
        public string convCodeplug;
        /// <summary>
        /// After each codeplug, a key value that is non-null and not "TRUE" causes
        /// PRINT_NON_APPLICABLE to be written as "FALSE" under the matching *KeyLocation. A
        /// *KeyRefData of "TRUE" causes REFERENCE_BY_DATA to be written as "TRUE".
        /// </summary>
        string mobKey;
        string portKey;
        string portKeyLocation;
        string mobKeyLocation;
        string portKeyRefData;
        string mobKeyRefData;
        int WindowHandle;
        bool inFocus;
        

        // Function that returns the ID of a window
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern Int32 FindWindow(String lpClassName, String lpWindowName); 

        /// <summary>
        /// Win32 search for a child window of hwndParent that matches the class and/or title,
        /// starting after hwndChildAfter. It returns a zero handle when nothing matches.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow); 
        
        // Function that takes actions on a window
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern Int32 SendMessage(int hwnd, int msg, int wParam, IntPtr lParam);
        
        /// <summary>
        /// Win32 call that flashes the caption of the given window once; bInvert selects the
        /// flashed state or the normal state.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int FlashWindow(int hwnd, bool bInvert);

        /// <summary>
        /// Four outer slots; each inner array stays null until something assigns it.
        /// </summary>
        string[][] Tot_Num_UCL_buffer = new string[4][];



        /// <summary>
        /// Integer codes kept as constants. SECTION also serves as a percentage:
        /// ReportProgress(SECTION) reports 23.
        /// </summary>
        const int FEATURE = 9;
        const int RECORD = 12;
        const int SECTION = 23;
        const int FIELD_NAME = 31;
        const int FIELD_VALUE = 42;
        const int BLOCKED_RECORD = 53;
        const int SEPARATED_FIELDS_RECORD = 64;
        const int SEPARATED_VALUES_RECORD = 65;
        const int SKIP = 73;

            
        
        /// <summary>
        /// A copy of codeplugNames made at the start of a run. Its first entry is dropped after
        /// each successful conversion, so it holds the files still in the queue.
        /// </summary>
        private string[] cp_Array;
        /// <summary>
        /// Static and shared between the selection handler, which writes it, and the worker, which
        /// reads it. A null value means no selection has been made yet.
        /// </summary>
        public static string[] codeplugNames;
        
        private Validation_report FirstValidationReport;
        private Validation_report MobValidationReport;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label FilesForConversioLable;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Button CodeplugLocationButton;
        private System.Windows.Forms.Button StartConversionButton;
        private System.Windows.Forms.RadioButton KeepLogFilesRadioButton1;
        private System.Windows.Forms.Label SuccessfullyConvertedFilesLable;
        private System.Windows.Forms.Label ConvertedFilesNumberLable;
        private System.Windows.Forms.Label DeletLogFilesLabel;
        private System.Windows.Forms.Label KeepLogFilesLabel;
        private System.Windows.Forms.Label OutOfLable;
        private System.Windows.Forms.Button XMLLocationButton;
        private System.Windows.Forms.RadioButton DeletLogFilesRadioButton;
        private System.Windows.Forms.Button ReadMe_HelpButton;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        public System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.ComponentModel.BackgroundWorker backgroundWorker3;
        private System.ComponentModel.BackgroundWorker backgroundWorker4;
        private System.Windows.Forms.ComboBox CP_Type;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.ComboBox ConversionMode;
        public static System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button ViewReports;

        /// <summary>
        /// Places the three read-only count boxes at fixed points with the same font as
        /// FilesForConversioLable. The two list boxes and the XML box are only built when a
        /// selection is made.
        /// </summary>
        public Form1() {
            InitializeComponent();
            codePlugNumber1.ReadOnly = true;            // Make field not editable
            codePlugNumber1.Size = new System.Drawing.Size(40, 20);
            codePlugNumber1.Location = new System.Drawing.Point(260, 114);
            codePlugNumber1.Font = new System.Drawing.Font(this.FilesForConversioLable.Font.Name, FilesForConversioLable.Font.Size, FilesForConversioLable.Font.Style, FilesForConversioLable.Font.Unit);
            codePlugNumber1.Multiline = false;
            this.Controls.Add(codePlugNumber1);

            codePlugNumber2.ReadOnly = true;            // Make field not editable
            codePlugNumber2.Size = new System.Drawing.Size(40, 20);
            codePlugNumber2.Location = new System.Drawing.Point(360, 114);
            codePlugNumber2.Font = new System.Drawing.Font(this.FilesForConversioLable.Font.Name, FilesForConversioLable.Font.Size, FilesForConversioLable.Font.Style, FilesForConversioLable.Font.Unit);
            codePlugNumber2.Multiline = false;
            this.Controls.Add(codePlugNumber2);

			codePlugNumber3.ReadOnly = true;            // Make field not editable
			codePlugNumber3.Size = new System.Drawing.Size(40, 20);
			codePlugNumber3.Location = new System.Drawing.Point(490, 257);
            codePlugNumber3.Font = new System.Drawing.Font(this.FilesForConversioLable.Font.Name, FilesForConversioLable.Font.Size, FilesForConversioLable.Font.Style, FilesForConversioLable.Font.Unit);
			codePlugNumber3.Multiline = false;
			this.Controls.Add(codePlugNumber3);

			// The default type, so that the "Port" registry branches in the worker apply until
			// something else sets this.
			lastCPType = "Port";

		}

        private void button1_Click_Close(object sender, EventArgs e) {
                    // This must be true before CancelAsync is called, because BackgroundWorker
                    // throws InvalidOperationException otherwise. Answering No leaves both the
                    // form and the worker running.
                    backgroundWorker1.WorkerSupportsCancellation = true;
            
                    if (this.backgroundWorker1.IsBusy) {
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                DialogResult answer = MessageBox.Show("The conversion is not completed !!! \n Do you really want to close the Converter ?", "Close", buttons);
                if (answer == DialogResult.Yes)
                {
                    this.backgroundWorker1.CancelAsync();
                    Application.Exit();
                }             
            } else {
                Application.Exit();
            }
            
        }

        /// <summary>
        /// Resets the result display and asks for a new set of files. When the pick is not empty,
        /// it builds and shows the list boxes, the counts and the mode controls.
        /// </summary>
        private void button2_Click_CP_Location(object sender, EventArgs e) {
           
            label1.Visible = false;
            ViewReports.Visible = false;
            progressBar1.Value = 0;
            richTextBox1.Text = "";
            StartConversionButton.Text = "Codeplug Type";
            CP_Type.Visible = false;
            richTextBox1.Visible = false;
            // Repaints at once, so the cleared state shows before the modal dialogs below block
            // the UI thread.
            this.Refresh();
           
            // The confirmation is only asked when more than one file is currently selected. With
            // zero or one file, T stays OK and the dialog opens straight away.
            MessageBoxButtons S = MessageBoxButtons.OKCancel;
            DialogResult T = DialogResult.OK;

            // new menu for a new selected if a selection exist
            if (codeplugNames != null && codeplugNames.Length > 1) {
                T = MessageBox.Show("Do you want to change your current selection \n           and to make a new selection ?\n", "New CP selection", S);
            }
            
           //takes the names of the codeplugs

            if (T == DialogResult.OK) {
                // Disabled while selecting. MyGetName re-enables it only when the user cancels at
                // its "no file" prompt.
                CodeplugLocationButton.Enabled = false;
                codeplugNames = this.MyGetName();
                string CP_list = null;
                CP_Type.Text = "CP Type";
                // Each pass sets the same values from the whole codeplugNames array; only CP_list
                // grows per name. An empty pick skips the body, so CP_Type stays hidden and the
                // counts and lists keep their old contents.
                foreach (string cp in codeplugNames)
                {
                    CP_list = CP_list + cp + "\n";
                    CP_Type.Visible = true;
                    this.Update(); 
                    codePlugNumber1.Text = codeplugNames.Length.ToString();
                    // let's make a text box for a List of the codeplugs to be converted
                    codePlugList.Size = new System.Drawing.Size(671, 80);
                    codePlugList.ReadOnly = true;                          // Make field not editable
                    codePlugList.Location = new System.Drawing.Point(36, 150);
                    codePlugList.Font = new System.Drawing.Font(this.FilesForConversioLable.Font.Name, FilesForConversioLable.Font.Size, FilesForConversioLable.Font.Style, FilesForConversioLable.Font.Unit);
                    codePlugList.Multiline = true;
                    codePlugList.ScrollBars = ScrollBars.Vertical;
                    codePlugList.AcceptsReturn = true;
                    codePlugList.Lines = codeplugNames;
                    this.Controls.Add(codePlugList);

                    codePlugNumber2.Text = codeplugNames.Length.ToString();
                    // let's make a text box for a List of the converted files
                    convertedList.Size = new System.Drawing.Size(671, 80);
                    convertedList.ReadOnly = true;                          // Make field not editable
                    convertedList.Location = new System.Drawing.Point(36, 290);
                    convertedList.Font = new System.Drawing.Font(this.FilesForConversioLable.Font.Name,  FilesForConversioLable.Font.Size, FilesForConversioLable.Font.Style, FilesForConversioLable.Font.Unit);
                    convertedList.Multiline = true;
                    convertedList.ScrollBars = ScrollBars.Vertical;
                    convertedList.AcceptsReturn = true;
                    // Clear right after means the converted list always starts empty. It is then
                    // filled through the worker's progress reports.
                    convertedList.Lines = codeplugNames;  // lets put the list but latter we will change it
                    convertedList.Clear();
                    convertedList.Update();
                    this.Controls.Add(convertedList);
                    
                    
                    // let's make a text box XML location
                    xmlLocation.Size = new System.Drawing.Size(671, 20);
                    xmlLocation.ReadOnly = true;                          // Make field not editable
                    xmlLocation.Location = new System.Drawing.Point(36, 445);
                    xmlLocation.Font = new System.Drawing.Font(this.FilesForConversioLable.Font.Name, FilesForConversioLable.Font.Size, FilesForConversioLable.Font.Style, FilesForConversioLable.Font.Unit);
                    xmlLocation.Multiline = false;
                    xmlLocation.ScrollBars = ScrollBars.Vertical;
                    xmlLocation.AcceptsReturn = true;
                    this.Controls.Add(xmlLocation);

                    // Shown only here, that is, only after at least one file has been picked.
                    ConversionMode.Visible = true;
                }

            }
        }

        // this section is for the file selection
        private string[] MyGetName()
        {
            // Opens a multi-select file dialog and returns the picked paths, asking again for as
            // long as the pick is empty and the user keeps pressing OK. Canceling that prompt
            // returns an empty array, never null.
            OpenFileDialog fileName = new OpenFileDialog();

            fileName.Filter = "Codeplug file| *.cpg; |All Files| *.*";
                fileName.Multiselect = true;                   // allow the selection of many codeplugs at once
                // The DialogResult is ignored. A canceled dialog leaves FileNames empty, which the
                // loop below treats the same as a pick of no files.
                fileName.ShowDialog();  
            // The conversion builds its paths with '\\', so the names are given in that form; under
            // Mono, MONO_IOMAP=all maps them back to the system's separator.
             string[] my_File_Location1 = Array.ConvertAll(fileName.FileNames, name => name.Replace(Path.DirectorySeparatorChar, '\\'));

            MessageBoxButtons Q = MessageBoxButtons.OKCancel;
            DialogResult R = DialogResult.OK;
                // Example: the user cancels the dialog, presses OK at the prompt and then picks
                // two files. R stays OK, the length is 2, and the loop ends with those two paths.
                while ((my_File_Location1.Length == 0) && R == DialogResult.OK) {
                    R = MessageBox.Show(" NO Codeplug File was selected !\r To select click OK!\r To cancel click Cancel ", "File Selection", Q);
                    if (R != DialogResult.Cancel) {
                        fileName.ShowDialog();
                        my_File_Location1 = Array.ConvertAll(fileName.FileNames, name => name.Replace(Path.DirectorySeparatorChar, '\\'));
                    } else {
                        // Canceling restores the button text and enables the button, so the user
                        // can try again later.
                        CodeplugLocationButton.Text = "Codeplug Location";
                        CodeplugLocationButton.Enabled = true;
                    }
                }            
            return my_File_Location1;
        }

        private void backgroundWorker1_DoWork_Fake(object sender, DoWorkEventArgs e) {
        }

        // this section is for the BackgroundWorker1
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
            // The whole run is inside this try: any exception not caught inside ends the remaining
            // files and shows a message. Files already finished keep their outputs, but e.Result
            // is then not set.
            try {
                // Must be true before the first ReportProgress call, or BackgroundWorker throws
                // InvalidOperationException.
                backgroundWorker1.WorkerReportsProgress = true;               
                
                int[] output = new int[0];         //used in output by Mack_Template.
                // Eight rows, each reset to a one-element array before every parse and passed by
                // ref through Parser and Mack_Template.
                string[][] myTable = new string[8][];
                // Starts with one placeholder slot. Each success writes the codeplug path into the
                // last slot and then grows the array by one.
                string[] log_file_Path = new string[1];
                log_file_Path[0] = " ";

                if (first) {
                    first = false;      //We do this to be able to capture the 1st CodeplugLocation, after this one we are going to use button2 to update CodeplugLocation
                }


                // start structuring

                System.Data.DataTable CP_FieldTab;  // this table is big and made for all possible characteristics
                XML_Creator xmlCreation = new XML_Creator();


                // executes the loop until the user makes a selection of the codeplugs to be converted (until the "codeplugNames" is successfully fill with the selected codeplugs)
                while (!(codeplugNames != null))
                {
                    // Reached only when no selection was ever made. MyGetName returns an array,
                    // possibly empty, so one pass ends this loop.
                    System.Windows.Forms.MessageBox.Show("Please select the codeplug location first !!!!");
                    codeplugNames = this.MyGetName();
                }
                    // encounters a problematic situation when no codeplug is selected.
                if (codeplugNames.Length == 0)
                    {
                        // A second empty pick is not checked again. The loops below then run zero
                        // times and the result is the placeholder array [" "].
                        System.Windows.Forms.MessageBox.Show("No codeplug files were selected !!! \rPlease select the correct codeplug files");
                        codeplugNames = this.MyGetName();
                    }
                    // BEGIN conversion cp to XML in foreach loop
                    // this section is for the conversion procedure

                    cp_Array = new string[codeplugNames.Length];
                    // Copies the names into cp_Array by index, so the queue can shrink while
                    // codeplugNames stays whole for the foreach.
                    int g = 0;
                    foreach (string cp_name in codeplugNames)
                    {
                        cp_Array[g] = cp_name;
                        g++;
                    }

                    // Set when CreateCSV throws for the current file and reset at the end of every
                    // pass. A bad file is therefore skipped, and the next file is still tried.
                    bool error = false;
                    foreach (string codeplug in codeplugNames)
                    { 
                        //codeplug takes the name element of the index of codeplugNames array             
                        CP_FieldTab = new DataTable();

                        // update the list of the codeplugs to be converted
                        backgroundWorker1.ReportProgress(5, codeplug); // We use this code to update the listbox on the form. List of converted files
                      
                        // Create Schema for the MyTable (the Table for the parsed buuff)
                        CreateFieldTableSchema(CP_FieldTab);

                        // Codeplug conversion to another codeplug(not necessarily Mack)
                        System.IO.FileInfo myFileName = new System.IO.FileInfo(codeplug);
                        // CreateCSV takes no arguments, so the current path is stored in this
                        // field before it runs.
                        convCodeplug = codeplug;
                        try
                        {
                            CreateCSV(); // structuring procedure
                        }
                        catch (Exception)
                        {
                            // Reports the failure as text through the progress channel under
                            // percentage 5, the same route used for file names.
                            backgroundWorker1.ReportProgress(5, "Error" + codeplug + " is not of the selected type!\n");
                            error = true;
                        }
                        finally
                        {
                            // Spins until backgroundWorker3 is no longer busy, so the registry
                            // writes below happen only after it has finished.
                            while (backgroundWorker3.IsBusy == true)
                            {
                            }

                            // Only the location matching lastCPType is written. Registry.SetValue
                            // failures, such as a key path with an invalid root, are swallowed, so
                            // the conversion goes on either way.
                            if (portKey != "TRUE" && portKey != null)
                            {
                                if (lastCPType == "Port")
                                {
                                    try
                                    {
                                        Microsoft.Win32.Registry.SetValue(portKeyLocation, "PRINT_NON_APPLICABLE", "FALSE");
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            if (mobKey != "TRUE" && mobKey != null)
                            {
                                if (lastCPType == "Mob")
                                {
                                    try
                                    {
                                        Microsoft.Win32.Registry.SetValue(mobKeyLocation, "PRINT_NON_APPLICABLE", "FALSE");
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            // Writes REFERENCE_BY_DATA back only when the stored value is exactly
                            // "TRUE".
                            if (portKeyRefData == "TRUE" && portKeyRefData != null)
                            {
                                if (lastCPType == "Port")
                                {
                                    try
                                    {
                                        Microsoft.Win32.Registry.SetValue(portKeyLocation, "REFERENCE_BY_DATA", "TRUE");
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            if (mobKeyRefData == "TRUE" && mobKeyRefData != null)
                            {
                                if (lastCPType == "Mob")
                                {
                                    try
                                    {
                                        Microsoft.Win32.Registry.SetValue(mobKeyLocation, "REFERENCE_BY_DATA", "TRUE");
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                      
                        // Sent after every file, including failed ones, before the error check.
                        backgroundWorker1.ReportProgress(SECTION);
                        if (!error)
                        {



                            backgroundWorker1.ReportProgress(25, codeplug);

                            int i;

                            // A buff of "-1" stops the whole run here: the remaining files are not
                            // tried and e.Result is left unset.
                            if (buff == "-1")
                            {
                                System.Windows.Forms.MessageBox.Show("Please verify the instalation of Pat CPS and try again");
                                return;
                            }

                            try
                            {
                                // If Location throws, the loop breaks and the remaining files are
                                // skipped, but e.Result below is still set with the files done so
                                // far.
                                myLogFilesLocation = xmlCreation.Location(xmlDirectory) + "\\Log";
                            }
                            catch
                            {
                                MessageBox.Show("      There is internal problem! \nPlease make your selection and try again", "Converter Internal Problem");
                                break;
                            }
                            // DirectoryInfo.Create does nothing when the folder already exists, so
                            // repeated runs do not fail here.
                            if (!(logDirectoryCreated))
                            {
                                DirectoryInfo dir = new DirectoryInfo(myLogFilesLocation);
                                dir.Create();
                            }
                            



                            // Resets the eight rows so nothing carries over from the previous
                            // codeplug into Parser.
                            for (i = 0; i < 8; i++)
                            {
                                myTable[i] = new string[1];
                            }
                            int w = 0;
                            int flag = 0;
                            // Parser's return value goes straight into myDuplicator. Both calls
                            // share and update myCSTbuffer by ref, and myDuplicator also updates
                            // myTRKbuffer and output.
                            do
                            {
                                myDuplicator(buff, Parser(buff, ref myCSTbuffer, ref myTable), ref myCSTbuffer, ref myTRKbuffer, ref output);
                                w++;
                            }
                            while (flag == -1 && w < 99);


                            backgroundWorker1.ReportProgress(30, codeplug);

                            // Uses the buffers and the table filled above to fill CP_FieldTab,
                            // whose schema was set by CreateFieldTableSchema.
                            Mack_Template(buff, ref myCSTbuffer, ref myTRKbuffer, ref output, ref myTable,  CP_FieldTab);
                            // Create the XML files

                            String[] xmlFile_Directory = (xmlCreation.Location(xmlDirectory)).Split('¬');
                            // xmlPath[0] is the text before the first '¬'; without a '¬' it is the
                            // whole location string.
                            xmlPath = xmlFile_Directory;
                            // The buttons belong to the UI thread, so they are changed through
                            // Invoke rather than directly from the worker thread.
                            this.Invoke((MethodInvoker)delegate
                            {
                                CodeplugLocationButton.Enabled = false;
                                StartConversionButton.Enabled = false;
                                XMLLocationButton.Enabled = false;
                            });
                            // The "XML" prefix lets the progress handler tell the output path
                            // apart from a codeplug name in the same state slot.
                            backgroundWorker1.ReportProgress(35, "XML" + xmlPath[0]);
                            xmlCreation.AddRecord();
                            xmlCreation.AddRadioProfiles();

                            backgroundWorker1.ReportProgress(40, codeplug);
                            System.Threading.Thread.Sleep(2000);
                            

                            // Delete intermediate files
                            FileInfo TmpFile3 = new FileInfo(buff.Substring(0, buff.LastIndexOf("\\")) + "\\MACK_FORM1.txt");
                            // The folder comes from buff up to its last backslash. For example,
                            // buff "C:\w\a.csv" gives "C:\w\MACK_FORM1.txt" and TEMP1/TEMP2 in the
                            // same folder. A missing file is not an error for FileInfo.Delete.
                            TmpFile3.Delete();
                            FileInfo TmpFile1 = new FileInfo(TmpFile3.DirectoryName.ToString() + "\\TEMP1.txt");
                            FileInfo TmpFile2 = new FileInfo(TmpFile3.DirectoryName.ToString() + "\\TEMP2.txt");
                            FileInfo myCSVFile = new FileInfo(buff);
                            // Only the CSV delete is guarded. An exception from the other deletes
                            // goes to the outer catch and ends the run.
                            try
                            {
                                 myCSVFile.Delete();
                            }
                            catch (Exception m)
                            {
                                System.Windows.Forms.MessageBox.Show("CSV" + m.Message.ToString());
                            }
                        
                            TmpFile1.Delete();
                            System.Threading.Thread.Sleep(2000);
                            TmpFile2.Delete();

                            /* dynamically delete codeplugs from the array for an automated codeplug handling procedure */
                            {
                                // Drops the first queued name. For example, {a,b,c} reversed is
                                // {c,b,a}, resized to {c,b} and reversed again to {b,c}.
                                Array.Reverse(cp_Array);                     //reverse the array so we can work the array upwards...from 0-codeplugNames.lenght]
                                Array.Resize<string>(ref cp_Array, cp_Array.Length - 1);
                                Array.Reverse(cp_Array);

                            }

                            /* Recreate the schema of CP_FieldTab, xmlCreation for the next codeplug to be converted in the loop */
                            System.Threading.Thread.Sleep(2000);
                            // Each codeplug gets a fresh XML_Creator, so records from one file do
                            // not reach the next one.
                            xmlCreation = new XML_Creator();
                            CP_FieldTab.Columns.Clear();   // It's important to clean the fields of the table after each conversion.
                            // For example, after files a and b succeed the array is {a, b, null}.
                            // The trailing slot is the empty one added for a file that never came.
                            log_file_Path[log_file_Path.Length - 1] = codeplug;     // Put the last processed codeplug in the log file
                            Array.Resize<string>(ref log_file_Path, log_file_Path.Length + 1); // add a new memory allocation for the next string lo be stored in array
                            ConvertedCount++;
                        }// end for if(!error)
                    // Resets the flag for the next file, whether or not this one failed.
                    error = false;
                    }// end for

                // Handed to RunWorkerCompleted as e.Result. This line is not reached when the run
                // returns early or an exception escapes.
                e.Result = log_file_Path;

        
                //End of foreach loop

            
            }
            catch (Exception f)
            {
                // This matches the exact exception text. Any other exception, or the same one with
                // a localized message, ends the conversion and shows its own message.
                if (f.Message == "Input string was not in a correct format.")
                {
                    System.Windows.Forms.MessageBox.Show("    Please set the value of:\n\n \"Print grayed out fields\" to \"cheked\" in \n\n ASTRO 25 Portable/Mobile CPS \n \"View \" -> \" Options... \" and try again ! ");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(f.Message);
                }

            }
        }
        
            private System.Threading.ThreadStart OpenWaitWnd(string file_name)
        {
            System.Threading.ThreadStart ts = new System.Threading.ThreadStart(StartThread);
            lock(threadObject)
            {
            }
           
            System.Threading.Thread.Sleep (2000);	
            return ts;
        }
        private static void StartThread()
        {
         
        }

        /// <summary>
        /// Adds eleven string columns. The Contains check before each Add makes a second call on
        /// the same table add nothing instead of throwing DuplicateNameException.
        /// </summary>
        private void CreateFieldTableSchema(DataTable MyTable) {
            // Type.GetType("System.String") resolves to typeof(string), so every column holds
            // text.
            DataColumn col2 = new DataColumn("myID", System.Type.GetType("System.String"));
            if (!(MyTable.Columns.Contains("myID"))) {
                MyTable.Columns.Add(col2);
            }
            DataColumn col3 = new DataColumn("curRecNum", System.Type.GetType("System.String"));
            if (!(MyTable.Columns.Contains("curRecNum"))) {
                MyTable.Columns.Add(col3);
            }
            DataColumn col4 = new DataColumn("totalRecNum", System.Type.GetType("System.String"));
            if (!(MyTable.Columns.Contains("totalRecNum"))) {
                MyTable.Columns.Add(col4);
            }
            DataColumn col5 = new DataColumn("myTag_IDDB", System.Type.GetType("System.String"));
            if (!(MyTable.Columns.Contains("myTag_IDDB"))) {
                MyTable.Columns.Add(col5);
            }
            DataColumn col6 = new DataColumn("myParentNode", System.Type.GetType("System.String"));
            if (!(MyTable.Columns.Contains("myParentNode"))) {
                MyTable.Columns.Add(col6);
            }
            DataColumn col7 = new DataColumn("myChildNode", System.Type.GetType("System.String"));
            if (!(MyTable.Columns.Contains("myChildNode"))) {
                MyTable.Columns.Add(col7);
            }
            DataColumn col8 = new DataColumn("mySubChildNode", System.Type.GetType("System.String"));
            if (!(MyTable.Columns.Contains("mySubChildNode"))) {
                MyTable.Columns.Add(col8);
            }
            DataColumn col9 = new DataColumn("myExpander", System.Type.GetType("System.String"));
            if (!(MyTable.Columns.Contains("myExpander"))) {
                MyTable.Columns.Add(col9);
            }
            DataColumn col10 = new DataColumn("myTitle", System.Type.GetType("System.String"));
            if (!(MyTable.Columns.Contains("myTitle"))) {
                MyTable.Columns.Add(col10);
            }
            DataColumn col11 = new DataColumn("myValue", System.Type.GetType("System.String"));
            if (!(MyTable.Columns.Contains("myValue"))) {
                MyTable.Columns.Add(col11);
            }
            DataColumn col12 = new DataColumn("myTable", System.Type.GetType("System.String"));
            if (!(MyTable.Columns.Contains("myTable"))) {
                MyTable.Columns.Add(col12);
            }
        }

    }
}
