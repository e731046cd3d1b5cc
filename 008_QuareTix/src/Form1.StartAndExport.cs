/*
 * Drives the export of a codeplug file to CSV and the cleanup of the exported text for the main
 * form's conversion flow. The Start button resets the report tables, confirms the codeplug type,
 * sets lastCPType to "Port" or "Mob" and starts backgroundWorker1. CreateCSV finds the CPS install
 * folder through StartCPSLoc and changes two registry settings. It then launches the CPS
 * executable on a separate BackgroundWorker running backgroundWorker3_DoWork and polls window
 * titles until the CPS is done, leaving the CSV path in buff and xmlDirectory. myDuplicator
 * rewrites TEMP1.txt into TEMP2.txt with extra site rows built by Reconstractor, and
 * RestoreWhiteSpace separates run-together words in labels. These steps share state through form
 * fields such as lastCPType, convCodeplug, buff, WindowHandle, progressBarValue and the saved
 * registry values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Microsoft.Reporting.WinForms;
using System.Threading;
using System.Text.RegularExpressions;

namespace QuareTix
{
    /// <summary>
    /// This class is the main windows form for the tool
    /// </summary>

    public partial class Form1 : Form
    {
        #region Functions

        /// <summary>
        /// This function get an input in XML format and 
        /// filter and reconstract the line to product
        /// a CSV format compatible line
        /// </summary>
        /// <param name="buffer">
        /// String input with the XML format.
        /// </param>
        /// <returns></returns>
        private string Reconstractor(string[] buffer)
        {
            // Rebuilds one '"'-delimited line from fields that were split on '"'. Empty fields are
            // dropped and each kept field gets one trailing quote. Positions 4 and 6, and any
            // field equal to the site literal or "Conventional Personality", get two quotes, which
            // puts back the empty field that followed them. Example: {"Conventional
            // Personality","","3","","X","","Y","","5"} gives Conventional
            // Personality""3"X""Y""5".
            string result = null;
            // section is the zero-based field position. It must advance for every field, empty or
            // not, so that positions 4 and 6 keep pointing at the same split fields.
            int section = 0;
            foreach (string value in buffer)
            {
                if (value == "ASTRO System" || (section == 6) || (section == 4) || (value == "Conventional Personality"))
                    result += value + "\"\"";
                else if (value.Length != 0)
                    result += value + "\"";

                section++;
            }

            // Appending to a null string works like appending to an empty one, so result needs no
            // starting value. null is returned only when nothing was appended, for example for an
            // empty buffer.
            return result;
        }

        /// <summary>
        /// This function aims to correct the string 
        /// text converted from C# to VBA, due the 
        /// common tokens that the original CPS uses 
        /// to descriminate the functions and values.
        /// Also, it compliant the conventional value 
        /// ranges 
        /// </summary>
        /// <param name="result">
        /// String which contains the value to
        /// be corrected</param>
        /// <returns>
        /// Retrun the corrected string, if there is something 
        /// to be corrected. Otherwise return the same string
        /// </returns>
        static public string RestoreWhiteSpace(String result)
        {

            // These three patterns are used only by the general camel-case pass further down.
            Regex letter;
            Regex letter2;
            Regex capital;

            int index = 0;
            // Null input comes back as null. Any other text goes through fixed replacements, then
            // one of two regex passes, and finally the removal of a single leading space.
            if (result != null)
            {
                // Single corretions
                if (result == "RekeyRequest")
                    result = result.Replace("RekeyRequest", "Rekey Request");

                // Fixed spellings are handled first, each with String.Replace, which changes every
                // occurrence and not only the first. The regex passes below therefore see the text
                // with these spaces already in place.
                if (result.Contains("Compandingand"))
                    result = result.Replace("Compandingand", "Companding and");

                if (result.Contains("Enhanced Unitto Unit"))
                    result = result.Replace("Unitto", "Unit to");

                if (result.Contains("PCwithCA"))
                    result = result.Replace("PCwithCA", "PC with CA");

                if (result.Contains("Emergencyvia"))
                    result = result.Replace("Emergencyvia", "Emergency via");

                if (result.Contains("xD"))
                    result = result.Replace("xD", "x D");

                // Guarded inserts like this one apply only when the spaced form appears nowhere in
                // the text. A value that already reads "Slot 1" is left alone, and a second call
                // does not double the space. A text holding both forms keeps its unspaced copies.
                if (result.Contains("Slot") && !result.Contains("Slot "))
                    result = result.Replace("Slot", "Slot ");

                if (result.Contains("%") && !result.Contains(" %"))
                    result = result.Replace("%", " %");

                // Example: "TextColorMode" has Color at index 4 and becomes "Text Color Mode". A
                // Color at index 0 or 1, the plural, or an already spaced " Color " leaves the
                // text as it is.
                if (result.Contains("Color") && !result.Contains(" Color ") && !result.Contains("Colors") && result.IndexOf("Color") > 1)
                {
                    result = result.Replace("Color", " Color ");
                }

                if (result.Contains("#") && !result.Contains(" #"))
                    result = result.Replace("#", " #");

                if (result.Contains("xP"))
                    result = result.Replace("xP", "x P");

                if (result.Contains("x/"))
                    result = result.Replace("x/", "x / ");

                if (result.Contains("/ TA") && !result.Contains("/ TA "))
                    result = result.Replace("/ TA", "/ TA ");

                if (result.Contains("ASTROOTAR"))
                    result = result.Replace("ASTROOTAR", "ASTRO OTAR");

                // Every "II" is padded on both sides, so "ModeII" becomes "Mode II ". Spaces this
                // leaves inside or at the end are not collapsed; only a leading one is removed
                // later.
                if (result.Contains("II"))
                    result = result.Replace("II", " II ");

                if (result.Contains("NATIP"))
                    result = result.Replace("NATIP", " NAT IP ");

                if (result.Contains("Delay(ms)"))
                    result = result.Replace("Delay(ms)", "Delay (ms)");

                if (result.Contains("Duration(ms)"))
                    result = result.Replace("Duration(ms)", "Duration (ms)");

                if (result.Contains("OCNV"))
                    result = result.Replace("OCNV", "O CNV");

                if (result.Contains("FCNV"))
                    result = result.Replace("FCNV", "F CNV");

                if (result.Contains("CCNV"))
                    result = result.Replace("CCNV", "C CNV");

                // Text containing "Multi-System" gets only this one fixed replacement and skips
                // both regex passes below.
                if (result.Contains("Multi-System"))
                    result = result.Replace("Multi-SystemTalkgroup", "Multi-System Talkgroup");
                else
                {
                    // search matches two capitals followed by a lowercase letter, meaning an
                    // acronym running into a word. It also matches one character on each side of
                    // '&'.
                    Regex search = new Regex(@"[A-Z][A-Z][a-z]|[A-z][&][A-z]");
                    Regex check = new Regex(@"^[ ]");

                    MatchCollection resultSearch = search.Matches(result);

                    // The acronym pass runs when search found something and the text holds neither
                    // of the two excluded substrings. Otherwise the general camel-case pass below
                    // is used.
                    if ((resultSearch.Count != 0) && !result.Contains("Emergency") && !result.Contains("Muti-S"))
                    {
                        // Acronym matches get a space after their first capital. "IPAddress"
                        // yields the match "PAd", which is replaced by "P Ad", giving "IP
                        // Address". Each Replace acts on every copy of the matched text.
                        foreach (Match match in resultSearch)
                        {
                            // An ampersand match becomes character, space, '&', space, rest, so
                            // "R&D" turns into "R & D". Matches whose text contains "&g" are left
                            // unchanged.
                            if (match.ToString().Contains("&"))
                            {
                                if (!match.ToString().Contains("&g"))
                                    result = result.Replace(match.Value, match.Value.Substring(0, 1) + " " + match.Value.Substring(1, 1) + " " + match.Value.Substring(2));
                            }
                            else
                                result = result.Replace(match.Value, match.Value.Substring(0, 1) + " " + match.Value.Substring(1));
                        }
                    }
                    else
                    {
                        // letter finds each capital followed by a lowercase letter, and capital
                        // finds any run of four capitals. Because the middle alternative of
                        // letter2 is empty and is tried first, its only non-empty matches are
                        // pairs of capitals. All three match collections are taken from the text
                        // as it was before any replacement below.
                        letter = new Regex(@"[A-Z][a-z]");
                        letter2 = new Regex(@"[A-Z][A-Z]||[a-z][A-Z]");
                        capital = new Regex(@"[A-Z][A-Z][A-Z][A-Z]");
                        MatchCollection resultletter = letter.Matches(result);
                        MatchCollection resultletter2 = letter2.Matches(result);
                        MatchCollection resultcapital = capital.Matches(result);
                        if (resultletter.Count != 0)
                        {
                            foreach (Match match in resultletter)
                            {
                                // Example: "TalkgroupList" yields "Ta" and "Li". "Ta" sits at
                                // index 0 and is skipped, while "Li" at index 9 gets a space,
                                // giving "Talkgroup List". A pair already preceded by a space or
                                // ';' anywhere in the text is not touched.
                                if (!result.Contains(" " + match.Value) && (result.IndexOf(match.Value) > 1) && !result.Contains(";" + match.Value))
                                {
                                    result = result.Replace(match.Value, " " + match.Value);
                                }
                            }
                        }
                        if (resultletter2.Count != 0)
                        {
                            foreach (Match match2 in resultletter2)
                            {
                                // A pair of capitals gets a leading space only when the original
                                // text had no run of four capitals. It is also skipped when the
                                // pair is already preceded by a space somewhere in the text.
                                if ((match2.Value.Length != 0) && !result.Contains(" " + match2.Value) && resultcapital.Count == 0)
                                {
                                    result = result.Replace(match2.Value, " " + match2.Value);
                                }
                            }
                        }
                    }
                }
                // The camel-case pass turns "Select/Private Call" into "Select/ Private Call"
                // because the "Pr" pair gets a space. This restores that one value.
                if (result == "Select/ Private Call")
                    result = "Select/Private Call";

                // ReduntSpace Remover
                index = 0;

                // Copies the text but drops the first character when it is a space, so " Color
                // Mode" becomes "Color Mode", while two leading spaces leave one. An empty input,
                // or one that is a single space, returns null because temp is never assigned.
                string temp = null;
                foreach (char value in result)
                {
                    if (index == 0)
                    {
                        if (value != ' ')
                            temp += value;
                    }
                    else
                    {
                        temp += value;
                    }
                    index++;
                }

                return temp;
            }

            return result;
        }

        /// <summary>
        /// Evaluation for Checkbox delete .log file status
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // AutoCheck is switched back on for both buttons before the state is read. deleteLOG
            // becomes true whenever the keep button is not checked.
            this.KeepLogFilesRadioButton1.AutoCheck = true;
            this.DeletLogFilesRadioButton.AutoCheck = true;
            if (this.KeepLogFilesRadioButton1.Checked)
                deleteLOG = false;
            else
                deleteLOG = true;
        }

        /// <summary>
        /// The handlers below are attached to form events and do nothing when they are raised.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void label3_Click(object sender, EventArgs e)
        {
        }

        private void label8_Click(object sender, EventArgs e)
        {
        }

        private void label10_Click(object sender, EventArgs e)
        {
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Buttons
        /// <summary>
        /// Starts the Help process on the help file in the working directory, or reports that its
        /// window is still open.
        /// </summary>
        private void button5_Click_Read_Me(object sender, EventArgs e)
        {
            string path = null;
            try
            {


                // HasExited throws InvalidOperationException when Help has never been started. The
                // first click therefore lands in the outer catch, which starts the file from
                // there. Later clicks only check whether the earlier help window has closed.
                if (Help.HasExited)
                {
                    // The file is looked up in the process's current working directory, which need
                    // not be the executable's folder.
                    path = Directory.GetCurrentDirectory();
                    try
                    {
                        Help.StartInfo.FileName = path + "\\APXMigrationAssistant.chm";
                        Help.Start();
                    }
                    catch
                    {
                        MessageBox.Show(" The help file was not properly installed.\nPlease reinstall the tool.");
                    }
                }
                else
                {
                    MessageBox.Show("Help Window is already open");
                }
            }
            catch
            {
                path = Directory.GetCurrentDirectory();
                try
                {
                    Help.StartInfo.FileName = path + "\\APXMigrationAssistant.chm";
                    Help.Start();
                }
                catch
                {
                    MessageBox.Show(" The help file was not properly installed.\nPlease reinstall the tool.");
                }
            }
        }

        /// <summary>
        /// This is the method to run when the Start Button is pressed.
        /// It opens a .cps file and then opens a new Excel Worksheet.
        /// </summary>
        /// <param name="sender">This is the button that will run the method on a click.</param>
        /// <param name="e">Information Needed</param>

        private void button3_Click_Start(object sender, EventArgs e)
        {
            // Both report tables are emptied and re-initialised, and the report views hidden, so
            // results from an earlier run do not carry over into this one.
            DisplayValReport.ValidReport.Clear();
            DisplayValReport.ConverReport.Clear();

            DisplayValReport.TableInit(DisplayValReport.ValidReport);
            DisplayValReport.TableInit(DisplayValReport.ConverReport);
            this.ViewReports.Visible = false;
            this.richTextBox1.Visible = false;
            this.label1.Visible = false;

            // Report windows that are open are made inactive, not closed.
            if ((FirstValidationReport != null) && FirstValidationReport.IsOpen)
                FirstValidationReport.IsActive = false;

            if ((MobValidationReport != null) && MobValidationReport.IsOpen)
                MobValidationReport.IsActive = false;
            this.CloseButton.Enabled = false;
            // valueValidationMode follows the selected mode. When validation is off, the mode box
            // text is set to the disabled label.
            if (this.ConversionMode.SelectedItem == "Validation Enabled")
                valueValidationMode = true;
            else
                valueValidationMode = false;

            if (!valueValidationMode)
                this.ConversionMode.Text = "Validation Disabled";

            // A type text starting with 'C' is the unselected placeholder; "CP Type" is what the
            // No answer below restores. In that case backgroundWorker2 runs instead of a
            // conversion. Otherwise the user must confirm the type, and answering No resets both
            // labels and ends the click.
            if ((CP_Type.Text.Length != 0) && (CP_Type.Text[0] == 'C') && !backgroundWorker2.IsBusy)
            {
                backgroundWorker2.RunWorkerAsync();
            }
            else if (!backgroundWorker2.IsBusy)
            {
                MessageBoxButtons btn = MessageBoxButtons.YesNo;
                DialogResult res = MessageBox.Show("Is the type of selected codeplug file(s) correct?", "CP Type", btn);
                if (res == DialogResult.No)
                {
                    CP_Type.Text = "CP Type";
                    StartConversionButton.Text = "Codeplug Type";
                    return;
                }
            }

            // While the placeholder is still shown, the handler relabels the button, moves the
            // type box and returns. Conversion therefore starts only on a later click with a real
            // type set.
            if (CP_Type.Text[0] == 'C' ) 
            {
                this.StartConversionButton.Text = "Start Conversion";
                this.CP_Type.Location = new System.Drawing.Point(39, 67);
                return;
            }

            // From here on the type box is locked. lastCPType takes the first four characters of a
            // 'P' type and the first three of an 'M' type, so "Portable" gives "Port" and "Mobile"
            // gives "Mob". Those are the values that CreateCSV, StartCPSLoc and ReverseCPType
            // compare against. Any other first letter leaves lastCPType unchanged.
            CP_Type.Enabled = false;
            CP_Type.BackColor = System.Drawing.Color.White;
            // Conversion Box

            if (CP_Type.Text[0] == 'P')
                lastCPType = CP_Type.Text.Substring(0, 4);

            if (CP_Type.Text[0] == 'M')
                lastCPType = CP_Type.Text.Substring(0, 3);


            // Conversion starts only when codeplugNames holds at least one entry. Otherwise the
            // click ends after locking the type box.
            if ((codeplugNames != null) && (codeplugNames.Length != 0) )
            {
                try
                {
                    this.UseWaitCursor = true;
                    // RunWorkerAsync throws InvalidOperationException while backgroundWorker1 is
                    // still busy. That failure, and any other, is shown with a "1" prefix.
                    backgroundWorker1.RunWorkerAsync();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("1" + ex.Message.ToString());
                }
 
                codePlugNumber3.Text = "0";
                // Progress Bar Frame and its components

                progressBar1.Minimum = 0;
                // The bar gets a range of 0 to 50 and takes one step. Its value is then replaced
                // by progressBarValue, the shared value that CreateCSV sets to 22.
                int numOfFiles = 50;
                int variable = ConvertedCount;
                progressBar1.Maximum = numOfFiles;
                progressBar1.Value = 0;
                progressBar1.Step = 1;
                progressBar1.PerformStep();

                progressBar1.Visible = true;
                progressBar1.Value = progressBarValue;
                progressBar1.Refresh();
                progressBar1.Show();

                // These controls stay disabled for the rest of this handler; nothing in it enables
                // them again.
                this.CodeplugLocationButton.Enabled = false;
                this.StartConversionButton.Enabled = false;
                this.XMLLocationButton.Enabled = false;
                this.ConversionMode.Enabled = false;

                progressBar1.Refresh();

                // variable holds ConvertedCount as read earlier in this handler. If the count has
                // changed since then, the label shows the count plus one, and buff, the CSV path
                // CreateCSV last stored, is appended to the converted list.
                if (ConvertedCount > -1)
                {
                    if (variable != ConvertedCount)
                    {
                        codePlugNumber3.Text = (ConvertedCount + 1).ToString();
                        convertedList.AppendText(buff);
                        convertedList.AppendText("\n");
                        variable = ConvertedCount;
                    }
                }
            }
        }

        #endregion

        #region Other Variables and functions
        /// <summary>
        /// Rewrites TEMP1.txt, found in the folder of file_name, into TEMP2.txt in the same folder,
        /// adding extra site rows for flagged sites. It returns 0 on success, and -1 when
        /// myCSTbuffer is null or a temp file cannot be opened or copied. myDupArray is read as
        /// four rows of columns, with Length / 4 giving the column count; row 2 holds a site value
        /// and row 3 a duplicate flag of 1. myCSTbuffer is resized and shifted and handed back
        /// through ref, and TermData is filled and resized.
        /// </summary>
        int myDuplicator(string file_name, int[,] myDupArray, ref string[] myCSTbuffer, ref string[] myTRKbuffer, ref int[] TermData)
        {
            string[] value = null;
            string[] FailSoftText = null;
            string reconstracted = null;
            string path = null;
            Int32 TRK_Size = 0;
            Int32 temp3 = 0;
            Int32 temp6 = 0;
            Int32 temp9 = 0;
            Int32 term_key = 0;
            Int32 aux7 = 0;
            Int32 siteIndex = 0;

            // CST hold  the Convetional Site information

            /************************** NEW CORRECAO**************/
            int[] array_aux1 = new int[(myDupArray.Length) / 4];
            int[] array_aux2 = new int[(myDupArray.Length) / 4];
            // aux3 starts empty because TRK_Size is 0. It grows by one slot for each distinct
            // duplicated value, which is stored divided by 10.
            int[] aux3 = new int[TRK_Size];
            bool checker = false;
            /******* RF Site Duplicator******** REGION START */
            string temp = file_name;

            // path is built from every backslash-separated part of file_name except the last, each
            // followed by a backslash. This gives the containing folder with a trailing separator,
            // so C:\a\b.cpg gives C:\a\.
            value = temp.Split('\\');
            for (Int32 i = 0; i < (value.Length - 1); i++)
            {
                path += value[i] + "\\";
            }
            temp3 = 0;
            for (int i = 0; i < (myDupArray.Length) / 4; i++)
            {
                array_aux2[i] = myDupArray[2, i];
            }
            // Example: row 2 = {10,20,20} and row 3 = {1,1,1}. Column 0 is the last holder of 10
            // and adds 1 to aux3. Column 1 is skipped because 20 appears again later, and column 2
            // adds 2. That leaves aux3 = {1,2}, TRK_Size = 2, and temp3 = 3, the count of all
            // flagged columns.
            for (int i = 0; i < (myDupArray.Length) / 4; i++)
            {
                array_aux1[i] = myDupArray[3, i];
                // Because of LastIndexOf, a value is considered only at its last column. A
                // repeated value therefore enters aux3 once, and only when that last column is
                // flagged.
                temp6 = Array.LastIndexOf(array_aux2, array_aux2[i]);

                if (((myDupArray[3, i] == 1) && (temp6 == i)))
                {
                    Array.Resize(ref aux3, (TRK_Size + 1)); //increase 1 unit in the output array
                    aux3[TRK_Size] = myDupArray[2, i] / 10;  // store the list of duplicate
                    TRK_Size++; // increase a unit in the list size
                }
                if (myDupArray[3, i] == 1)
                {
                    temp3++;
                }
            }
            if (myCSTbuffer == null)
            {
                return -1;
            }
            temp6 = myCSTbuffer.Length;
            Array.Sort(aux3);
            temp9 = 0;
            // Resize appends TRK_Size null slots. siteIndex is the last entry exactly equal to the
            // site text followed by a quote, searched after the resize.
            Array.Resize(ref myCSTbuffer, myCSTbuffer.Length + TRK_Size);
            siteIndex = Array.LastIndexOf(myCSTbuffer, "ASTRO System\"");
            // Walking back from the old end, each entry not containing the site text is copied
            // TRK_Size places further down. Entries that do contain it are not copied, and their
            // target slot keeps its current content.
            while (temp6 != 0)
            {
                if (!myCSTbuffer[temp6 - 1].Contains("ASTRO System"))
                {
                    myCSTbuffer[myCSTbuffer.Length - temp9 - 1] = myCSTbuffer[temp6 - 1];
                }
                temp6--;
                temp9++;
            }
            // The TRK_Size slots after siteIndex are then filled with copies of whatever sits at
            // siteIndex at this point.
            temp9 = siteIndex + 1;
            for (; temp9 <= (siteIndex + TRK_Size); temp9++)
            {
                myCSTbuffer[temp9] = myCSTbuffer[siteIndex];
            }

            // Duplicate CST
            temp9 = 0;
            temp6 = 0;
            // div_keys lists the 1-based column numbers of the flagged columns, so flags {0,1,1}
            // give {2,3}. Personality rows are matched against it by their key field.
            int[] div_keys = new int[temp3];
            foreach (int dupFlag in array_aux1)
            {
                if (dupFlag == 1)
                {
                    div_keys[temp6] = temp9 + 1;
                    temp6++;
                }
                temp9++;
            }
            // CST duplicated

            temp6 = 0;
            temp9 = 0;
            /******* RF Site Duplicator******** REGION END */

            /************************** CORRECAO **************/
            if (TRK_Size != 0)
            {
                StreamReader reader;
                StreamWriter writer;
                try
                {
                    // Without TEMP1.txt there is nothing to rewrite, and the method returns -1.
                    // TEMP2.txt is then created, or overwritten, in the same folder.
                    reader = new StreamReader(path + "TEMP1.txt");
                }
                catch
                {
                    return -1;
                }
                writer = new StreamWriter(path + "TEMP2.txt");
                // Each line is split on '"'. Lines matching no branch are written back unchanged,
                // and matched lines are rebuilt with Reconstractor.
                do
                {
                    reconstracted = reader.ReadLine();
                    if (reconstracted != null)
                    {
                        value = reconstracted.Split('\"');
                    }
                    else
                    {
                        // At end of file, value becomes a single empty field. It fails every
                        // first-field test below, so no higher index is read.
                        value = new string[] { string.Empty };
                    }

                    // For a conventional personality's system row, the key in field 2 is looked up
                    // in div_keys. When it is found, field 8 is renumbered to temp3 - TRK_Size + 1
                    // plus its position in aux3. Example: temp3 = 3, TRK_Size = 2, field 8 = "2"
                    // and aux3 = {1,2} give 3 - 2 + 1 + 1 = 3. The final field 8 is kept in
                    // term_key.
                    if ((value[0] == "Conventional Personality") && (value[4] == "ASTRO") && (value[6] == "ASTRO System"))
                    {
                        int key;
                        int pos;

                        key = Convert.ToInt16(value[2]);
                        pos = Array.IndexOf(div_keys, key);
                        if (pos >= 0)
                        {
                            // temp3 starts as the flagged-column count, but each duplicated site
                            // row below overwrites it. The result therefore depends on where
                            // personality rows fall in the file relative to site rows.
                            aux7 = ((temp3 - TRK_Size) + 1) + Array.IndexOf(aux3, Convert.ToInt16(value[8]));
                            value[8] = aux7.ToString();
                        }
                        term_key = Convert.ToInt16(value[8]);
                        reconstracted = Reconstractor(value);
                    }

                    else if ((value[0] == "Conventional Personality") && (value[4] == "ASTRO") && (value[6] == "Terminal Data"))
                    {
                        // term_key comes from the last system row read, so a Terminal Data row
                        // must follow its own system row. TermData[term_key - 1] becomes 1 for
                        // "True" and 0 for "False"; any other value leaves it unchanged.
                        if (value[8] == "True")
                            TermData[term_key - 1] = 1;
                        if (value[8] == "False")
                            TermData[term_key - 1] = 0;
                        reconstracted = Reconstractor(value);
                    }

                    //Check failsoft type
                    else if ((value[0] == "Trunking Personality") && (value[6] == "Failsoft Type"))
                    {
                        // trnkFailSoftType becomes "OBT" when field 8 exists and contains that
                        // text. In every other case it becomes "800", including rows with no field
                        // 8.
                        if ((value.Length > 8) && value[8].Contains("OBT"))
                        {
                            trnkFailSoftType = "OBT";
                        }
                        else
                        {
                            trnkFailSoftType = "800";
                        }

                    }
                    // Site Workflow - Copy CST one to other, adjust the Conventional Personality
                    // related to the pattern 
                    if (value[0] == "ASTRO System")
                    {
                        // checker records that a site row was seen. The first later row that is
                        // not a site row then writes out the queued extra rows.
                        checker = true;
                        // Example: field 2 is found in aux3 at index 0, field 3 is "4" and
                        // TRK_Size is 2. The row is written with field 3 = 6. A copy with field 2
                        // = (6 - 2) + 0 + 1 = 5 and field 3 = 6 is queued in FailSoftText.
                        int dupIndex = Array.IndexOf(aux3, Convert.ToInt16(value[2]));
                        if (dupIndex >= 0)
                        {
                            if (FailSoftText == null)
                            {
                                // FailSoftText grows by one slot per queued row, and temp9, reset
                                // to zero before the read loop, indexes the next free slot.
                                Array.Resize(ref FailSoftText, 1);
                            }
                            else
                            {
                                Array.Resize(ref FailSoftText, FailSoftText.Length + 1);
                            }
                            temp3 = (Convert.ToInt16(value[3])) + TRK_Size;
                            value[3] = temp3.ToString();
                            reconstracted = Reconstractor(value);
                            value[2] = ((temp3 - TRK_Size) + dupIndex + 1).ToString();
                            FailSoftText[temp9] = Reconstractor(value);
                            temp9++;

                        }
                        else
                        {
                            // A site row that is not duplicated takes temp3 as field 3. That is
                            // the total from the last duplicated row or, before any, the
                            // flagged-column count.
                            value[3] = temp3.ToString();
                            reconstracted = Reconstractor(value);
                        }
                    }

                    else if (checker & (FailSoftText != null))
                    {
                        // On the first non-site row after site rows, TermData is resized to temp3.
                        // Every queued row is then written ahead of the current line.
                        Array.Resize(ref TermData, (temp3));
                        checker = false;
                        foreach (string data_line in FailSoftText)
                        {
                            writer.WriteLine(data_line);
                        }
                    }
                    // A null line means end of file. The streams are closed and the loop ends.
                    if (reconstracted != null)
                    {
                        writer.WriteLine(reconstracted);
                    }
                    else
                    {
                        reader.Close();
                        writer.Close();
                    }
                }


                while (reconstracted != null);
                reader.Close();
                writer.Close();
                return 0;
            }

            try
            {
                // With nothing to duplicate, TEMP1.txt is copied over TEMP2.txt unchanged, so
                // TEMP2.txt exists whenever 0 is returned.
                System.IO.FileInfo newFile = new System.IO.FileInfo(path + "TEMP1.txt");
                newFile.CopyTo(path + "TEMP2.txt", true);
            }
            catch
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Exports the codeplug named by convCodeplug to CSV by running the CPS executable with an
        /// export argument, and blocks until the CPS window for that file closes. On success, buff
        /// and xmlDirectory receive the CSV path. A missing CPS registry value shows a message and
        /// sets buff to "-1". If no matching CPS window appears, the process is killed and an
        /// exception with "Wrong CP Type" goes to the caller.
        /// </summary>
        private void CreateCSV()
        {
            WindowHandle = 0;
            int func12 = 0;
            int func11 = 0;
            bool useDepot = false;
            bool depotFlag = false;
            string[] StartCPS = null;
            string CPSLocation = "";
            string string_cp = null;

            System.Diagnostics.Process p = new System.Diagnostics.Process();

            // s is the file-name part of convCodeplug. Window titles are searched both with it and
            // with ".cpg" removed.
            string[] temp12 = convCodeplug.Split('\\');
            var s = temp12[temp12.Length - 1];

            // A path without "cpg", or an empty one, is reported as invalid and MyGetName is
            // called.
            if (!(convCodeplug.Contains("cpg")) || (convCodeplug.Length == 0))
            {
                System.Windows.Forms.MessageBox.Show("Invalid codeplug files selection !!! \nPlease select the correct codeplug files");
                StartCPS = MyGetName();
                func12 = 5;
            }

            if ((func11 == 5) && (func12 == 5))
            {
                CPSLocation = "\"" + StartCPS + "\"" + " Exp_My_Cp_to_CSV";
            }
            else
            {
                // CPSLocation is the command line for the CPS: the quoted codeplug path followed
                // by the export argument. The same string is later cut back into the CSV path.
                CPSLocation = "\"" + convCodeplug + "\"" + " Exp_My_Cp_to_CSV";

                // Running the CP in background to open the cp by itself ... 

                string_cp = StartCPSLoc(lastCPType, out useDepot);

                // Initiating the CPS only in background..." Thats why the Activate Another CP was added..."

                try
                {
                    // A CPS window already titled with this codeplug means the file is open.
                    // FindWindow returns 0 when no top-level window matches the class and title.
                    if (lastCPType == "Port")
                    {
                        if (!useDepot)
                        {
                            WindowHandle = FindWindow(null, "ASTRO 25 Portable CPS - " + s);
                            if (WindowHandle == 0)
                                WindowHandle = FindWindow(null, "ASTRO 25 Portable CPS - " + s.Replace(".cpg", ""));
                        }
                        else
                        {
                            WindowHandle = FindWindow(null, "ASTRO 25 Portable Depot - " + s);
                            if (WindowHandle == 0)
                                WindowHandle = FindWindow(null, "ASTRO 25 Portable Depot - " + s.Replace(".cpg", ""));
                        }
                    }
                    else
                    {
                        if (!useDepot)
                        {
                            WindowHandle = FindWindow(null, "ASTRO 25 Mobile CPS - " + s);
                            if (WindowHandle == 0)
                                WindowHandle = FindWindow(null, "ASTRO 25 Mobile CPS - " + s.Replace(".cpg", ""));
                        }
                        else
                        {
                            WindowHandle = FindWindow(null, "ASTRO 25 Mobile Depot - " + s);
                            if (WindowHandle == 0)
                                WindowHandle = FindWindow(null, "ASTRO 25 Mobile Depot - " + s.Replace(".cpg", ""));
                        }
                    }
                    // The warning repeats until the title lookup returns 0.
                    while (WindowHandle != 0)
                    {
                        MessageBox.Show("The codeplug file that your are trying to convert is open!\n Please, close it before continue the conversion !!!");

                        if (lastCPType == "Port")
                        {
                            WindowHandle = FindWindow(null, "ASTRO 25 Portable CPS - " + s);
                            if (WindowHandle == 0)
                                WindowHandle = FindWindow(null, "ASTRO 25 Portable CPS - " + s.Replace(".cpg", ""));
                        }
                        else
                        {
                            WindowHandle = FindWindow(null, "ASTRO 25 Mobile CPS - " + s);
                            if (WindowHandle == 0)
                                WindowHandle = FindWindow(null, "ASTRO 25 Mobile CPS - " + s.Replace(".cpg", ""));
                        }
                    }
                    // string_cp is the install folder returned by StartCPSLoc. When it is null,
                    // nothing is launched and control goes straight to the CSV path and wait
                    // steps. Example: folder F with lastCPType "Mob" and the depot flag set gives
                    // F\PatMobDepot.exe.
                    if (string_cp != null)
                    {
                        if (!useDepot)
                            PatExecutablePath = string_cp + "\\Pat" + lastCPType + ".exe";
                        else
                            PatExecutablePath = string_cp + "\\Pat" + lastCPType + "Depot.exe";
                        MobCodeplugPattern = CPSLocation;
                        p.StartInfo.FileName = PatExecutablePath;
                        p.StartInfo.Arguments = MobCodeplugPattern;
                        p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;

                        // Progress Bar Function
                        progressBarValue = 22;
                        // progressBarValue and the reported progress are both 22, so the bar shows
                        // the same value whichever of the two the form reads.
                        backgroundWorker1.ReportProgress(22);

                        // A separate BackgroundWorker starts the process, so this method can keep
                        // polling window titles while the CPS loads.
                        BackgroundWorker t = new BackgroundWorker();
                        t.DoWork += new DoWorkEventHandler(backgroundWorker3_DoWork);

                        /* 
                         * Optimistically disable 'Print Non-Applicable Fields'
                         * This allow us to exports everything
                         */

                        // Getting and Storing the Printing Non Aplicable Fields Values together with Reference by Address
                        if (lastCPType == "Port")
                        {
                            // The registry key path is chosen by type and depot flag. The current
                            // PRINT_NON_APPLICABLE and REFERENCE_BY_DATA values are kept in form
                            // fields before they are changed.
                            if (!useDepot)
                            {
                                portKeyLocation = @"HKEY_CURRENT_USER\Software\Pritatro\RDK\RSS\{BDC2E9CD-75B9-4158-B32C-204E0E98E009}\ASTRO 25 Portable CPS\Settings";
                            }
                            else
                            {
                                portKeyLocation = @"HKEY_CURRENT_USER\Software\Pritatro\RDK\RSS\{BDC2E9CD-75B9-4158-B32C-204E0E98E009}\ASTRO 25 Portable Depot\Settings";
                            }
                            // Registry.GetValue returns null when the key or value is missing, and
                            // ToString on that null throws NullReferenceException. The catch at
                            // the end of this block turns that into the version message.
                            portKey = Registry.GetValue(portKeyLocation, "PRINT_NON_APPLICABLE", null).ToString();
                            portKeyRefData = Registry.GetValue(portKeyLocation, "REFERENCE_BY_DATA", null).ToString();

                        }
                        if (lastCPType == "Mob")
                        {
                            if (!useDepot)
                            {
                                mobKeyLocation = @"HKEY_CURRENT_USER\Software\Pritatro\RDK\RSS\{04086E2A-C292-4040-9731-CFC70b742E2B}\ASTRO 25 Mobile CPS\Settings";
                            }
                            else
                            {
                                mobKeyLocation = @"HKEY_CURRENT_USER\Software\Pritatro\RDK\RSS\{04086E2A-C292-4040-9731-CFC70b742E2B}\ASTRO 25 Mobile Depot\Settings";
                            }
                            mobKey = Registry.GetValue(mobKeyLocation, "PRINT_NON_APPLICABLE", null).ToString();
                            mobKeyRefData = Registry.GetValue(mobKeyLocation, "REFERENCE_BY_DATA", null).ToString();
                        }

                        //Changing the value and function of Printing Non Applicable fields
                        if ((portKey != "TRUE") && (portKey != null) && (lastCPType == "Port"))
                        {
                            // PRINT_NON_APPLICABLE is set to "TRUE" only when it holds some other
                            // value. A failed write sets the saved value to null.
                            try
                            {
                                Registry.SetValue(portKeyLocation, "PRINT_NON_APPLICABLE", "TRUE");
                            }
                            catch
                            {
                                portKey = null;
                            }
                        }
                        if ((mobKey != "TRUE") && (mobKey != null) && (lastCPType == "Mob"))
                        {
                            try
                            {
                                Registry.SetValue(mobKeyLocation, "PRINT_NON_APPLICABLE", "TRUE");
                            }
                            catch
                            {
                                mobKey = null;
                            }
                        }

                        //Changing the value and function of Reference by address
                        if ((portKeyRefData == "TRUE") && (portKeyRefData != null) && (lastCPType == "Port"))
                        {
                            // REFERENCE_BY_DATA is switched from "TRUE" to "FALSE". A failed write
                            // sets the saved value to null.
                            try
                            {
                                Registry.SetValue(portKeyLocation, "REFERENCE_BY_DATA", "FALSE");
                            }
                            catch
                            {
                                portKeyRefData = null;
                            }
                        }
                        if ((mobKeyRefData == "TRUE") && (mobKeyRefData != null) && (lastCPType == "Mob"))
                        {
                            try
                            {
                                Registry.SetValue(mobKeyLocation, "REFERENCE_BY_DATA", "FALSE");
                            }
                            catch
                            {
                                mobKey = null;
                            }
                        }

                        // The process is started on the worker's thread by
                        // backgroundWorker3_DoWork.
                        t.RunWorkerAsync(p);

                        // Polls until some CPS window appears. Polling also stops once the worker
                        // has finished and the process has exited. It stops as well when HasExited
                        // throws InvalidOperationException because the process never started.
                        while (WindowHandle == 0)
                        {
                            if (!t.IsBusy)
                            {
                                try
                                {
                                    if (p.HasExited)
                                        break;
                                }
                                catch (InvalidOperationException)
                                {
                                    break;
                                }
                            }
                            // Each round first looks for a standard dialog titled with the CPS
                            // name ("#32770" is the Win32 dialog class). It then looks for the
                            // main window titled with the codeplug name. Only the main window sets
                            // depotFlag.
                            if (lastCPType == "Port")
                            {
                                if (!useDepot)
                                {
                                    WindowHandle = FindWindow("#32770", "ASTRO 25 Portable CPS");
                                }
                                else
                                {
                                    WindowHandle = FindWindow("#32770", "ASTRO 25 Portable Depot");
                                }

                                if (WindowHandle == 0)
                                {

                                    if (!useDepot)
                                        WindowHandle = FindWindow(null, "ASTRO 25 Portable CPS - " + s);
                                    else
                                        WindowHandle = FindWindow(null, "ASTRO 25 Portable Depot - " + s);
                                    if (WindowHandle == 0)
                                    {
                                        if (!useDepot)
                                            WindowHandle = FindWindow(null, "ASTRO 25 Portable CPS - " + s.Replace(".cpg", ""));
                                        else
                                            WindowHandle = FindWindow(null, "ASTRO 25 Portable Depot - " + s.Replace(".cpg", ""));
                                    }
                                    if (WindowHandle != 0)
                                    {
                                        depotFlag = true;
                                    }
                                }
                            }

                            if (lastCPType == "Mob")
                            {
                                if (!useDepot)
                                {
                                    WindowHandle = FindWindow("#32770", "ASTRO 25 Mobile CPS");
                                }
                                else
                                {
                                    WindowHandle = FindWindow("#32770", "ASTRO 25 Mobile Depot");
                                }

                                if (WindowHandle == 0)
                                {
                                    if (!useDepot)
                                        WindowHandle = FindWindow(null, "ASTRO 25 Mobile CPS - " + s);
                                    else
                                        WindowHandle = FindWindow(null, "ASTRO 25 Mobile Depot - " + s);
                                    if (WindowHandle == 0)
                                    {
                                        if (!useDepot)
                                            WindowHandle = FindWindow(null, "ASTRO 25 Mobile CPS - " + s.Replace(".cpg", ""));
                                        else
                                            WindowHandle = FindWindow(null, "ASTRO 25 Mobile Depot - " + s.Replace(".cpg", ""));
                                    }
                                    if (WindowHandle != 0)
                                    {
                                        depotFlag = true;
                                    }
                                }
                            }
                        }

                        // Kill the proccess in case the cps opened is wrong CP

                        if (!depotFlag)
                        {
                            // Without depotFlag, whether a dialog appeared or the process ended,
                            // the process is killed. If Kill fails, the thread waits 15 seconds.
                            // The finally block then always throws "Wrong CP Type".
                            try
                            {
                                try
                                {
                                    p.Kill();
                                }
                                catch
                                {
                                    System.Threading.Thread.Sleep(15000);
                                }
                            }
                            finally
                            {
                                Exception myExt = new Exception("Wrong CP Type");
                                throw myExt;
                            }
                        }

                    }



                }
                catch (NullReferenceException)
                {
                    // Reached from the registry reads above when a setting is missing. buff = "-1"
                    // marks the failed export, and the method returns before any CSV path is
                    // computed.
                    MessageBox.Show("Please verify that the ASTRO 25 CPS is version R12.00.00 or higher \n"
                        + "and      \n"
                        + "The \"Show Introduction Screen on Startup\" is NOT checked under\n"
                        + "View->Options..->Advanced Options tab", "Error Message");
                    buff = "-1";
                    return;
                }
            }

            // The CSV path drops the opening quote of CPSLocation and SECTION characters from its
            // end, then gets ".csv" appended.
            string document = @CPSLocation.Substring(1, (CPSLocation.Length - (SECTION)));
            document += ".csv";
            // define global variable to use later
            xmlDirectory = xmlDirectory + "+++" + document;
            // xmlDirectory accumulates CSV paths joined by "+++". buff keeps only this one, which
            // the Start button appends to its converted list.
            buff = document;

            // The codeplug title lookup is repeated until no window with that title remains, so
            // the method returns only after the CPS has closed the file.
            if (lastCPType == "Port")
            {
                if (!useDepot)
                {
                    WindowHandle = FindWindow(null, "ASTRO 25 Portable CPS - " + s);
                    if (WindowHandle == 0)
                        WindowHandle = FindWindow(null, "ASTRO 25 Portable CPS - " + s.Replace(".cpg", ""));
                }
                else
                {
                    WindowHandle = FindWindow(null, "ASTRO 25 Portable Depot - " + s);
                    if (WindowHandle == 0)
                        WindowHandle = FindWindow(null, "ASTRO 25 Portable Depot - " + s.Replace(".cpg", ""));
                }
            }
            else
            {
                if (!useDepot)
                {
                    WindowHandle = FindWindow(null, "ASTRO 25 Mobile CPS - " + s);
                    if (WindowHandle == 0)
                        WindowHandle = FindWindow(null, "ASTRO 25 Mobile CPS - " + s.Replace(".cpg", ""));
                }
                else
                {
                    WindowHandle = FindWindow(null, "ASTRO 25 Mobile Depot - " + s);
                    if (WindowHandle == 0)
                        WindowHandle = FindWindow(null, "ASTRO 25 Mobile Depot - " + s.Replace(".cpg", ""));
                }
            }

            while (WindowHandle != 0)
            {
                if (lastCPType == "Port")
                {
                    if (!useDepot)
                    {
                        WindowHandle = FindWindow(null, "ASTRO 25 Portable CPS - " + s);
                        if (WindowHandle == 0)
                            WindowHandle = FindWindow(null, "ASTRO 25 Portable CPS - " + s.Replace(".cpg", ""));
                    }
                    else
                    {
                        WindowHandle = FindWindow(null, "ASTRO 25 Portable Depot - " + s);
                        if (WindowHandle == 0)
                            WindowHandle = FindWindow(null, "ASTRO 25 Portable Depot - " + s.Replace(".cpg", ""));
                    }
                }
                else
                {
                    if (!useDepot)
                    {
                        WindowHandle = FindWindow(null, "ASTRO 25 Mobile CPS - " + s);
                        if (WindowHandle == 0)
                            WindowHandle = FindWindow(null, "ASTRO 25 Mobile CPS - " + s.Replace(".cpg", ""));
                    }
                    else
                    {
                        WindowHandle = FindWindow(null, "ASTRO 25 Mobile Depot - " + s);
                        if (WindowHandle == 0)
                            WindowHandle = FindWindow(null, "ASTRO 25 Mobile Depot - " + s.Replace(".cpg", ""));
                    }
                }
            }


            backgroundWorker3.DoWork -= backgroundWorker3_DoWork;
        }
        /// <summary>
        /// Returns the other codeplug type: "Port" gives "Mob", "Mob" gives "Port", and anything
        /// else gives null.
        /// </summary>
        string ReverseCPType(string currentType)
        {
            string reverseCPType = null;
            if (currentType == "Port")
            {
                reverseCPType = "Mob";
                return reverseCPType;
            }
            else if (currentType == "Mob")
            {
                return reverseCPType = "Port";
            }

            return null;
        }

        /// <summary>
        /// Finds the CPS install folder for type from the App Paths registry entry of the standard
        /// executable. If that fails, it tries the depot executable and sets depot to true. A
        /// missing key makes GetValue return null, whose ToString throws and moves on to the
        /// fallback. A key without a Path value returns the default text instead, which contains no
        /// ';'. Any type other than "Port" is treated as mobile.
        /// </summary>
        string StartCPSLoc(string type, out bool depot)
        {
            string holder = null;
            string[] HolderInput = null;
            depot = false;

            if (type == "Port")
            {
                try
                {
                    holder = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\PatPort.exe", "Path", "ASTRO 25 Portable CPS - Not Installed!!!").ToString();
                }
                catch
                {
                    try
                    {
                        holder = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\PatPortDepot.exe", "Path", "ASTRO 25 Portable CPS - Not Installed!!!").ToString();
                        depot = true;
                    }
                    catch
                    {
                        // Both lookups failed, so holder is still null and the message shows only
                        // the install request.
                        System.Windows.Forms.MessageBox.Show(holder + "\n Please, Install Portable CPS !");
                    }

                }
            }
            else
            {
                try
                {
                    holder = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\PatMob.exe", "Path", "ASTRO 25 Mobile CPS - Not Installed!!!").ToString();
                }
                catch
                {
                    try
                    {
                        holder = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\PatMobDepot.exe", "Path", "ASTRO 25 Mobile CPS - Not Installed!!!").ToString();
                        depot = true;
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show(holder + "\n Please, Install Mobile CPS !");

                    }
                }
            }
            // The registry Path value is split on ';' and the second part is used as the install
            // folder. A value with no ';', or a null holder when both lookups failed, gives null.
            if (holder == null)
                return null;
            HolderInput = holder.Split(';');

            return HolderInput.Length > 1 ? HolderInput[1] : null;
        }

        /// <summary>
        /// The DoWork function for BackgroundWorker 3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {
            // e.Argument is the Process prepared by CreateCSV. A failed start is only shown in a
            // message box. CreateCSV's poll loop then stops because HasExited throws on a process
            // that never started.
            System.Diagnostics.Process p = (System.Diagnostics.Process)e.Argument;
            p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
            try
            {
                p.Start();
            }
            catch (Exception exce)
            {
                System.Windows.Forms.MessageBox.Show(exce.Message.ToString());
            }
        }

        private void DoWork()
        {
        }
        #endregion
    }
}
