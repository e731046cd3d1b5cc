/*
 * Handles the form's events around a background codeplug conversion and a codeplug-type picker.
 * Progress reports from the first worker update the labels, progress bar, error box and the queued
 * and converted file lists. Its completion resets the controls and shows either the final
 * converted names or a notice that nothing was converted. A second worker opens the type dialog,
 * and its progress and completion events copy the chosen text into CP_Type. Focus events and a
 * timer flash the window when a run ends while the form is inactive. Disposal detaches worker
 * handlers, deletes working files next to the input file and, if asked, the log folder.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows;
using System.Deployment;
using System.ComponentModel;
using Microsoft.Win32;
using System.Diagnostics;
using System.Windows.Forms;
using System.Resources;

namespace QuareTix
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Applies one progress report. UserState is either an "Error"-prefixed path, an
        /// "XML"-prefixed folder, or a '¬'-separated list of file names, and ProgressPercentage
        /// drives the bar.
        /// </summary>
        private void backgroundWorker1_HasChanged(Object sender, ProgressChangedEventArgs e)
        {
            string msg = null;          // will be set for error message display

            // A folder text containing "+++" is not shown. Any other non-null folder is shown
            // first and may be replaced by the report's own text below.
            if ((xmlDirectory != null) && !xmlDirectory.Contains("+++"))
                xmlLocation.Text = xmlDirectory;                            // will be overwritten as executsd in parallel.

            // Defaults to the whole report text. An error report cuts it down to its first
            // space-separated word further on.
            string userText = null;
            if (e.UserState != null)
            userText = e.UserState.ToString();
            
            try
            {
            // Only the first letter of lastCPType picks the label: "M..." shows Mobile and "P..."
            // shows Portable. Any other letter leaves the text as is, and an empty string throws
            // into the catch below.
            if( lastCPType[0]=='M')     CP_Type.Text = "Mobile";

            if( lastCPType[0]=='P')     CP_Type.Text = "Portable";

            SuccessfullyConvertedFilesLable.Text = "File under conversion:";

            if( e.UserState!=null )
            {
                if (e.UserState.ToString().StartsWith("Error"))     // changed 21August to shown even with multiple parallel executions
                {
                    label1.Visible = true;
                    ViewReports.Visible = false;

                    richTextBox1.Visible = true;
                    // Drops every "Error" and keeps what follows the last backslash. For example,
                    // "ErrorC:\a\b.cpg bad" becomes "b.cpg bad".
                    msg = (e.UserState.ToString().Replace("Error", "").Split('\\'))[e.UserState.ToString().Replace("Error", "").Split('\\').Length - 1];
                    richTextBox1.AppendText(msg);
                    // Widens the form at 7 pixels per character. A 150-character message needs
                    // 1050 pixels, and the new width uses the full text length, not just the
                    // trimmed message.
                    if (this.Width < msg.Length * 7)
                        this.Width = richTextBox1.Width = e.UserState.ToString().Replace("Error", "").Length * 7;

                    userText = e.UserState.ToString().Replace("Error", "").Split(' ')[0];
                    this.Update();
                }

                 // "XML" reports set the folder box from the text after the three-letter prefix.
                 // Every other report, errors included, replaces the converted list.
                 if (e.UserState.ToString().StartsWith("XML"))
                    xmlLocation.Text = e.UserState.ToString().Substring(3);
                else
                 {
                    convertedList.Clear();
                    // Entries are split on '¬', so "a.cpg¬b.cpg" shows as two lines. A null
                    // UserState skips this whole block.
                    convertedList.Lines = userText.Split('¬');
                 }

            }

           
            convertedList.Update();                 // should print the lines

            // A percentage outside the bar's Minimum to Maximum range throws, and the catch turns
            // that into a message box.
            progressBar1.Value = e.ProgressPercentage;
            // Only the exact value 23 enables closing and sets the running title.
            if(e.ProgressPercentage.ToString() == "23")
            {
                CloseButton.Enabled = true;
                this.Text = "APX Migration Assistant - Conversion in process. Please wait ....";
            }
            // Sets counter 3 to counter 2 minus counter 1 before counter 1 is refreshed, so the
            // old queue count is used. For example, 10 and 7 give 3. Non-numeric text or values
            // outside Int16 throw into the catch.
            codePlugNumber3.Text = (Convert.ToInt16(codePlugNumber2.Text)-Convert.ToInt16(codePlugNumber1.Text)).ToString();
            codePlugNumber1.Text = cp_Array.Length.ToString();

            // cp_Array is read on every report, so it must be set before the worker reports.
            codePlugList.Lines = cp_Array;
            codePlugList.Update();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }

        }

        /// <summary>
        /// Completion handler: restores the idle form, re-enables the controls for a new run and
        /// shows the result.
        /// </summary>
        private void backgroundWorker1_IsDone(Object sender, RunWorkerCompletedEventArgs e)
        {
            // A minimized or inactive form starts the flashing timer, and Form1_Activated stops
            // it.
            if (this.WindowState == System.Windows.Forms.FormWindowState.Minimized || inFocus == false)
                timer1.Start();

            this.UseWaitCursor = false;

            // The reports button appears only if no error text was shown during the run.
            if (richTextBox1.Visible == false)
                ViewReports.Visible = true;

            this.Text = "APX Migration Assistant";
            SuccessfullyConvertedFilesLable.Text = "Files successfully converted:";

            Int32 progressValue = 50;

            // On an error or cancellation the method returns here. The buttons stay as the run
            // left them and the lists are not refreshed, but the title, cursor and label changes
            // above still apply.
            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
                return;
            }
            else if (e.Cancelled == true)
                return;


            progressBar1.Value = progressValue;
            StartConversionButton.Enabled = true;
            StartConversionButton.Text = "Codeplug Type";
            XMLLocationButton.Enabled = true;
            CodeplugLocationButton.Text = "Codeplug Location";
            CodeplugLocationButton.Enabled = true;
            CP_Type.Enabled = true;
            CP_Type.Text = "CP Type";
            ConversionMode.Enabled = true;
            ConversionMode.Text = "Validation mode";

            // xmlPath is an array shown one element per line.
            xmlLocation.Lines = xmlPath;
            convertedList.Update();

            // An empty queue clears the list instead of assigning zero lines.
            if (cp_Array.Length != 0)
                codePlugList.Lines = cp_Array;
            else
                codePlugList.Clear();
            codePlugNumber1.Text = cp_Array.Length.ToString();

            //Added 11/29/2007 to be able to show the newest codeplug added to the queue
            codePlugNumber3.Text = (Convert.ToInt16(codePlugNumber3.Text) + 1).ToString();

            // The worker result is expected to be a string array of converted file names; null
            // means nothing was converted.
            // The result ends with a spare null slot, which Mono's TextBox does not take as a line.
            if (e.Result != null)
                convertedList.Lines = Array.FindAll((string[])e.Result, name => name != null);
            else
            {
                // A null result means no file was converted, so there is no report to view.
                convertedList.Clear();
                convertedList.Text = " No Codeplug file(s) (has)have been converted !";
                ViewReports.Visible = false;
            }

        }

        /// <summary>
        /// Runs on the second worker: shows the type dialog modally, then passes its Text both as
        /// the result and as a progress report, so both CPTYpeIsSelected overloads write CP_Type.
        /// </summary>
        private void MakeCPTypeSelection(object sender, DoWorkEventArgs e)
        {
            // Must be on before ReportProgress below, which otherwise throws
            // InvalidOperationException.
            backgroundWorker2.WorkerReportsProgress = true;

            CPTypeSel cpTypeSel = new CPTypeSel();
            cpTypeSel.ShowDialog();

            e.Result = cpTypeSel.Text;
            backgroundWorker2.ReportProgress(100, e.Result);
        }



        /// <summary>
        /// Runs after the worker ends and writes the dialog text from MakeCPTypeSelection again.
        /// </summary>
        private void CPTYpeIsSelected(Object sender, RunWorkerCompletedEventArgs e)
        {
            CP_Type.Text = e.Result.ToString();
        }


        /// <summary>
        /// Text starting with 'C' resets the start button to the type-selection caption, and any
        /// text goes into CP_Type. An empty string throws at the index.
        /// </summary>
        private void CPTYpeIsSelected(Object sender, ProgressChangedEventArgs e)
        {

            if (e.UserState.ToString()[0] == 'C')
                StartConversionButton.Text = "Codeplug Type";

            CP_Type.Text = e.UserState.ToString();
        }



        /// <summary>
        /// Picking a type readies the run and moves CP_Type to a fixed position.
        /// </summary>
        private void CP_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            //this is when the conversion is ready to begin
            StartConversionButton.Text = "Start Conversion";
            StartConversionButton.Enabled = true;
            CP_Type.Location = new Point(39, 67);
            ViewReports.Visible = false;
        }

        //changed 2/8/08 to check for codeplug first
        private void XMLLocationButton_Click(object sender, EventArgs e)
        {
            // A codeplug has to be chosen before an output folder is accepted.
            if (codeplugNames != null)
            {
                folderBrowserDialog1.ShowDialog();
                xmlDirectory = folderBrowserDialog1.SelectedPath;
                // An empty path skips the log folder. Otherwise a Log subfolder is created (Create
                // does nothing if it already exists) and remembered for cleanup in Dispose.
                if (xmlDirectory.Length > 1)
                {
                    DirectoryInfo ReportFromCodeplugProcessing = new DirectoryInfo(xmlDirectory + "\\Log");
                    ReportFromCodeplugProcessing.Create();
                    myLogFilesLocation = ReportFromCodeplugProcessing.FullName;
                    logDirectoryCreated = true;
                }
                xmlLocation.Text = xmlDirectory;
            }
            else
                System.Windows.Forms.MessageBox.Show(" Please, select first a codeplug file.");
        }

        /// <summary>
        /// Probes whether the report classes load by building a Report. Any exception turns
        /// validation and report support off and locks the mode selector.
        /// </summary>
        private void Check_ReportViewerDLL(object sender, EventArgs e)
        {
            try
            {
                Report TheReport = new Report();
            }
            catch
            {
                valueValidationMode = false;
                ConversionMode.Text = "Validation Disabled";
                ConversionMode.Enabled = false;
                supportReport = false;

                System.Windows.Forms.MessageBox.Show(" There are some MS ReportViewer supporting files missing.\n\n This would not allow you to open any report supported by this tool.  \n\nPlease run the instalation again to get those files installed.\n\nThe Validation Mode will be set to \"Validation Disabled\" for this conversion!");
                
            }
        }

        /// <summary>
        /// inFocus feeds the completion handler's choice to flash the window.
        /// </summary>
        private void Form1_Activated(object sender, EventArgs e)
        {
            inFocus = true;
            if (timer1.Enabled)
            timer1.Stop();
        }

        private void Form1_Deactivate(object sender, EventArgs e)
        {
            inFocus = false;
        }

        /// <summary>
        /// Each tick flashes the main window once, and the timer runs until the form is activated.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            WindowHandle = (int)Process.GetCurrentProcess().MainWindowHandle;
            FlashWindow(WindowHandle, true); 
        }

        private void ViewReport_Click(object sender, EventArgs e)
        {
            try
            {
                // The filter result is discarded and any exception is ignored; the windows below
                // open either way.
                DisplayValReport.ConverReport.Select(" CPName <> '" + "Short_SWAT UPDATE 3-10.cpg" + "'");
            }
            catch
            {
            }

            

            // At most two report windows exist at a time. The first slot that is unset or closed
            // gets a new window; otherwise the user is told to close one. Errors from Show are
            // ignored.
            if (FirstValidationReport == null || !FirstValidationReport.IsOpen)
            {
                FirstValidationReport = new Validation_report();

                try
                {
                    FirstValidationReport.Show();
                }
                catch
                { ;}
            }

            else if (MobValidationReport == null || !MobValidationReport.IsOpen)
            {
                MobValidationReport = new Validation_report();
                try
                {
                    MobValidationReport.Show();
                }
                catch
                { ;}
            }

            else
            {
                System.Windows.Forms.MessageBox.Show(" There are already two report windows open. \n Please close one of them and try again.", "Report Message");
            }
        }

        /// <summary>
        /// Shutdown: stops the help process, detaches the workers' handlers, disposes components,
        /// then deletes the working files and, when deleteLOG is set, the log folder.
        /// </summary>
        protected override void Dispose(bool disposing)
        {  
            // force the help process to close
            try
            {
                // Help may be null or already gone; either exception is swallowed.
                Help.Kill();
            }
            catch { }

             //I need to unregister my event handlers when the application quits.
            backgroundWorker2.DoWork -= new DoWorkEventHandler(MakeCPTypeSelection);
            backgroundWorker2.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(CPTYpeIsSelected);
            backgroundWorker2.ProgressChanged -= new ProgressChangedEventHandler(CPTYpeIsSelected);
            backgroundWorker3.DoWork -= new DoWorkEventHandler(backgroundWorker3_DoWork);

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            
            base.Dispose(disposing);
             
            // Change from 05-18-2009 to be able to delete MACK_FORM1.txt from Form1 class and temporary files from pre-processor.
            if (buff != null)
            {
                // buff holds a full path, and MACK_FORM1.txt is looked for in its folder, found by
                // cutting at the last backslash. A buff with no backslash makes Substring throw
                // here.
                FileInfo delFile = new FileInfo(buff.Substring(0, buff.LastIndexOf("\\")) + "\\MACK_FORM1.txt");

                if (delFile.Exists) 
                    delFile.Delete();

                // TEMP1 and TEMP2 live in the same folder. Each delete has its own catch, so a
                // locked file does not stop the others.
                FileInfo AFile = new FileInfo(delFile.DirectoryName.ToString() + "\\TEMP1.txt");
                FileInfo BFile = new FileInfo(delFile.DirectoryName.ToString() + "\\TEMP2.txt");
                FileInfo InputFile = new FileInfo(buff);

                // needed when in POST CPs
                if (AFile.Exists)
                {
                    try
                    {
                        AFile.Delete();
                    }
                    catch (Exception)
                    {
                    }
                }
                    
                if (BFile.Exists)
                {
                    try
                    {
                        BFile.Delete();
                    }
                    catch (Exception)
                    {

                    }
                }

                // The input file named by buff is removed as well.
                if (InputFile.Exists)
                {
                    try
                    {
                        InputFile.Delete();
                    }
                    catch(Exception)
                    {
                    }
                }
            }

            // Deletes the Log folder recursively, together with everything in it.
            if (deleteLOG && myLogFilesLocation != null)
            {
                DirectoryInfo log = new DirectoryInfo(myLogFilesLocation);
                if (log.Exists)
                    log.Delete(true);
            }
        }
    }
}
