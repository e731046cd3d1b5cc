/*
 * Converts one codeplug CSV export into a flattened TEMP1.txt beside it, while also collecting a
 * unified call list, a list of the systems found and a per-personality summary array. Parser opens
 * the CSV, waiting for the CPS window of the codeplug to close if the file does not exist yet,
 * then reads it line by line, joining physical lines until a logical line ends with a quote. A
 * state machine held in mycount turns keyword tokens such as Feature, Record, Section and Field
 * Name into the six-part lastRec context, and field and value rows become output lines made of
 * that context plus the field name and value. Table-like records such as NAT lists, phone numbers,
 * DTMF codes and alias tables are buffered and written after the loop with new record indexes.
 * Along the way it sets form-level state (myChannelPerZone, CPname, profileKMF, trnkFailSoftType,
 * DVRS_Enable, DVRS_Alert, cpVersionPat), adds DisplayValReport rows, and at the end merges the
 * call list and logs entries past 2500.
 */
using System;
using System.Windows.Forms;

namespace QuareTix
{

    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Do the majority of the work in codeplug file conversion.
        /// </summary>
        /// <param name="file_name">CSV file of the codeplug to be processed.</param>
        /// <param name="myCSTbuffer">Receives the list of systems found in the codeplug.</param>
        /// <param name="myUCLmatrix">Unified call list filled from the contacts of the codeplug.</param>
        private int[,] Parser(string file_name, ref string[] myCSTbuffer, ref string[][] myUCLmatrix)
        {
            // mycount value meaning the next token names a feature; the switch also compares
            // mycount with SKIP, RECORD, SECTION, BLOCKED_RECORD, FIELD_NAME and the two
            // separated-record states, so this value must differ from all of them.
            const int FEATURE = 9;

            // Context of the current line: [0] feature name, [1] quoted record index, [2] record
            // count, [3] section, [4] field name and [5] field value. A new feature resets every
            // part to the placeholder "| |", and the parts are joined to form each output line.
            string[] lastRec = { " ", " ", " ", " ", " ", " " };
            // thisRec holds the tokens of the current logical line after splitting and quote
            // repair.
            string[] thisRec = null, journal_line_parts = null;
            // Header row and current value row of a Field Names / Field Values block, paired cell
            // by cell; both are cleared at each new feature.
            string[] savedFieldNames = null, savedFieldValues = null;
            string journal_line = "";
            // Holds a logical line that is not yet complete; the next physical line is appended to
            // it before the line is parsed.
            string temp1_line = null;
            string code_line = "", directory_name = "";
            string[] adv;
            string[] adv3;
            string oneCP;
            // Opened once and used for the whole read loop; it is closed only at the end of the
            // method.
            System.IO.StreamReader objReader = null;

            // Collects contacts over all PopUCL calls of this run; Merge folds them into
            // myUCLmatrix after the temp file is closed.
            UCL_data myUCLobj = new UCL_data();
            // A 1x1 result is what the caller gets when no CSV can be opened; the first
            // conventional personality line replaces it with a 4-row array.
            int[,] ret = new int[1, 1];

            // Reset on every call so zone channel counts from an earlier codeplug do not carry
            // over; it grows as zone indexes are met.
            myChannelPerZone = new string[1];


            // File open and test
            System.IO.FileInfo fileCSV = new System.IO.FileInfo(file_name);

            // Test if file does not exist
            try
            {
                // OpenText throws FileNotFoundException when the CSV is not there yet; the catch
                // then waits for the CPS window of this codeplug to close and tries once more.
                objReader = fileCSV.OpenText();
            }
            catch (System.IO.FileNotFoundException)
            {
                // Polls FindWindow with the full path as window title and again with ".cpg"
                // removed, for example "D:\cp\radio.cpg" and "D:\cp\radio"; the loop ends only
                // when the tried titles find no window and FindWindow returns 0.
                do // wait until the CPS window of this codeplug has closed
                {
                    // lastCPType "Mob" selects the mobile window title; any other value selects
                    // the portable title.
                    if (lastCPType == "Mob")
                    {
                        WindowHandle = FindWindow(null, "ASTRO 25 Mobile CPS - " + file_name);
                        if (WindowHandle == 0)
                        {
                            WindowHandle = FindWindow(null, "ASTRO 25 Mobile CPS - " + file_name.Replace(".cpg", ""));
                        }
                    }
                    else
                    {
                        WindowHandle = FindWindow(null, "ASTRO 25 Portable CPS - " + file_name);

                        if (WindowHandle == 0)
                        {
                            WindowHandle = FindWindow(null, "ASTRO 25 Portable CPS - " + file_name.Replace(".cpg", ""));
                        }
                    }


                } while (WindowHandle != 0);

                // Log to file if the CSV file still does not exist
                try
                {
                    // Second and last attempt; if the CSV still does not exist the codeplug is
                    // logged as not converted.
                    objReader = fileCSV.OpenText();
                }
                catch (System.IO.FileNotFoundException)
                {
                    // The log is opened in append mode, so each unconverted codeplug adds a line
                    // to the same file in myLogFilesLocation.
                    System.IO.StreamWriter logFilesActivity = new System.IO.StreamWriter(myLogFilesLocation + "\\LogCodeplugFilesNot Converted.txt", true);
                    logFilesActivity.WriteLine("For Codeplug File = " + file_name + "  the Patriarch CPS could not create an CSV file. As result of this the did not convert Codeplug file  = " + file_name);
                    logFilesActivity.Close();
                    logFilesActivity.Dispose();

                    // Returns the 1x1 array, leaving myCSTbuffer and myUCLmatrix as the caller
                    // passed them; no TEMP1.txt is written for this codeplug.
                    return ret;
                }
            }
            // Open a new temporary file in the directory of the codeplug
            char[] splitChar = { '\\' };
            // Rebuilds the directory of file_name from every part but the last, each followed by a
            // backslash, so "C:\cp\a.csv" gives "C:\cp\". A name without a backslash leaves
            // directory_name empty and TEMP1.txt is created relative to the current directory.
            adv3 = file_name.Split(splitChar);
            for (int i = 0; i < adv3.Length - 1; i++)
            {
                directory_name = directory_name + adv3[i] + "\\";
            }

            // Not opened in append mode, so any earlier TEMP1.txt in that directory is
            // overwritten.
            System.IO.StreamWriter temp1_file = new System.IO.StreamWriter(directory_name + "TEMP1.txt");

            int lineCount = 0;
            // Counts every system added to strT below.
            int cmZone = 0;
            // Parsing starts in the SKIP state, waiting for a keyword token.
            int mycount = SKIP;
            // Each of these counters is both the next free slot of its buffer and the number of
            // lines written from that buffer after the loop.
            int phoneCounter = 0;
            int mutiKeyCounter = 0;
            int messagAliasCounter = 0;
            int statusAliasCounter = 0;
            int dataUserCounter = 0;
            int quickTextCounter = 0;
            int mdcCounter = 0;
            int singleFreqcounter = 0;
            // Grows by 0.33 per NAT value row, so its integer part moves on once every three rows:
            // rows 1 to 3 give 0.33, 0.66 and 0.99, all slot 0, and row 4 gives 1.32, slot 1.
            double ipAddressCount = 0;
            // One flag per group of three NAT rows, set when that group holds an empty address in
            // validation mode and read back when the NAT lines are written after the loop.
            bool[] existIP = new bool[54];
            bool dataProfileCheck = false;
            bool dvrsRecordEnable = false;
            // Last path part with every "csv" replaced by "cpg", so "radio.csv" becomes
            // "radio.cpg"; used as the codeplug name in report rows.
            CPname = adv3[adv3.Length - 1].Replace("csv", "cpg");
            // Fixed-size buffers for lines written after the loop; a codeplug with more matching
            // records than a buffer holds makes the store throw IndexOutOfRangeException.
            string[] saveDTMFCodes = new string[44];
            string[] saveNATRecords = new string[54];
            string[] saveFoundPhoneNumber = new string[210];
            string[] savedMultiKey = new string[350];
            string[] saveMessagesAlias = new string[46];
            string[] saveStatusAlias = new string[46];
            string[] savedDataUserList = new string[110];
            string[] saveQuickText = new string[160];
            string[] mdcRepeater = new string[18];
            string[] singleFTable = new string[18];
            // asWASystemAdded and the five *CountSystem values are set to 5 once that system type
            // has been listed, so each type is listed in one pass only.
            int convPersCount = 0, asWASystemAdded = 0, dtmfCountSystem = 0, mdcCountSystem = 0, QuickCountSystem = 0, sigToneCountSystem = 0, trnkCountSystem = 0, ucl_trunking_Pers = 0;
            int ucl_dtmf_records = 0, ucl_nat_records = 0;

            // Collects system names, each followed by "|", and is split into myCSTbuffer.
            string strT = null;

            System.StringSplitOptions ssFlag = System.StringSplitOptions.None;
            // split on strings like:  ",""

            string[] preSplitter = { "\",\"" };

            // Main loop over logical lines; it ends after ReadLine returns null.
            do
            {
                string featureName = "";
                // Cleared on each pass so the personality and system checks after the token loop
                // only see a line built in this pass.
                code_line = "";
                // Record count
                lineCount++;

                try
                {
                    // Check if the line has a back-end quote of if it starts with a _ or is empty
                    journal_line = objReader.ReadLine();

                    // A logical line is complete when it ends with a quote, is empty or starts
                    // with "_"; otherwise it is kept in temp1_line and continue reads the next
                    // physical line, which is appended without a line break. At end of file
                    // journal_line is null, the else branch drops any pending part, and continue
                    // goes to the loop condition, which ends the loop.
                    if (journal_line != null && (journal_line.EndsWith("\"") || journal_line.Length == 0 || journal_line.StartsWith("_")))
                    {
                        if (temp1_line != null)
                        {
                            journal_line = temp1_line + journal_line;
                        }
                        temp1_line = null;
                    }
                    else
                    {
                        temp1_line = journal_line;
                        continue;
                    }
                }
                catch
                {
                    // A read failure is shown in a message box; the rest of the pass runs with
                    // journal_line as it was.
                    MessageBox.Show(" Please make your selection again !");
                }

                // Pushes the lines written so far to disk on every pass.
                temp1_file.Flush();

                if (journal_line != null)
                {
                    // Lines starting with "_" are split on every comma and get no quote repair.
                    if (journal_line.StartsWith("_"))
                    {
                        // Separate with a comma
                        char[] splitChard = {','};
                        thisRec = journal_line.Split(splitChard);
                    }
                    else
                    {
                        // Separate with a ,"
                        thisRec = journal_line.Split(preSplitter, 200, ssFlag);

                        // Contains "Alias System ID"
                        if (thisRec.Length > 3 && thisRec[3] == "System ID\"")
                        {
                            thisRec[3] = "Alias System ID\"";
                        }

                        // Likewise "P25 System ID" in token 4 is written out as "Preffered P25
                        // System ID".
                        if (journal_line.Contains("P25 System ID") == true && thisRec.Length > 4 && thisRec[4] == "P25 System ID\"")
                        {
                            thisRec[4] = "Preffered P25 System ID\"";
                        }

                        // Add the quotes on either side that were removed by the split
                        for (int i = 0; i < thisRec.Length; i++)
                        {
                            // Restores the quotes the split removed: the first token keeps its
                            // opening quote and gets a closing one unless it is empty, the last
                            // keeps its closing quote and gets an opening one, and middle tokens
                            // get both. The line "A","B","C" splits into [ "A ] [ B ] [ C" ] and
                            // each token comes back fully quoted.
                            if (i == 0)
                            {
                                if (thisRec[i] != "")
                                {
                                    thisRec[i] = thisRec[i] + "\"";
                                }
                            }
                            else if (i == thisRec.Length - 1 && i != 0)
                            {
                                thisRec[thisRec.Length - 1] = "\"" + thisRec[thisRec.Length - 1];
                            }
                            else
                            {
                                thisRec[i] = "\"" + thisRec[i] + "\"";
                            }
                        }
                    }

                    // Lines with several tokens go through the token state machine, as does any
                    // line while a separated-record state is set; other single-token lines only
                    // select or clear those separated states.
                    if (thisRec.Length > 1 || mycount == SEPARATED_FIELDS_RECORD || mycount == SEPARATED_VALUES_RECORD)
                    {
                        // Per-line counter: the FIELD_NAME and SEPARATED_VALUES_RECORD cases act
                        // on the whole line only while it is 4, that is on the first token they
                        // see, then raise it so later tokens of the same line are ignored by them.
                        int numCommas = 4;

                        // Each token is first handled by the case of the current state and then,
                        // if the state is SKIP, checked for a keyword that picks the state for the
                        // next token; a Feature token followed by a name token selects FEATURE and
                        // the name is stored. Because this check runs after the case, a token
                        // whose case just returned to SKIP is checked too, and RECORD, SECTION,
                        // FIELD_NAME and BLOCKED_RECORD stay set until a single-token line changes
                        // mycount.
                        foreach (string oneOut in thisRec)
                        {
                            if (mycount != SKIP)
                            {
                                switch (mycount)
                                {
                                    case FEATURE:

                                        // A new feature wipes the whole context with "| |"
                                        // placeholders and forgets any separated header and value
                                        // rows.
                                        for (int j = 0; j < lastRec.Length; j++)
                                        {
                                            lastRec[j] = "| |";
                                        }
                                        savedFieldNames = null;
                                        savedFieldValues = null;
                                        // Drops only the first character, so the stored name keeps
                                        // its closing quote; a quoted ASTRO System token is stored
                                        // as ASTRO System followed by a quote, the form the system
                                        // switch below compares with.
                                        featureName = oneOut.Substring(1, oneOut.Length - 1);
                                        lastRec[0] = featureName;
                                        mycount = SKIP;
                                        break;

                                    case RECORD:
                                        string[] plusPart;

                                        plusPart = oneOut.Split(' ');
                                        // The record text is split on spaces; its first word
                                        // becomes the quoted record index and its third word, when
                                        // there are at least three words, becomes lastRec[2].
                                        // lastRec[2] is later parsed as a count for the result
                                        // array width and the system loops.
                                        lastRec[1] = "\"" + plusPart[0] + "\"";

                                        if (plusPart.Length > 2)
                                        {
                                            lastRec[2] = plusPart[2];
                                        }

                                        // Both flags belong to one record and are cleared here, so
                                        // a packet-data or DVRS setting of one record does not
                                        // reach the fields of the next.
                                        dataProfileCheck = false;
                                        dvrsRecordEnable = false;

                                        break;

                                    case SECTION:
                                        lastRec[3] = oneOut;
                                        break;

                                    // Tokens are passed over in this state; it stays set until a
                                    // single-token line changes mycount.
                                    case BLOCKED_RECORD:

                                        // We are looking for Message, Status and DME table for IDs greater then 16
                                        if (oneOut.Contains("Field Value"))
                                        {
                                            mycount = BLOCKED_RECORD;
                                        }

                                        break;

                                    case FIELD_NAME:

                                        // Only the first token acts: thisRec[0] is taken as the
                                        // field name and thisRec[1] as its value, and FIELD_NAME
                                        // stays set, so each following line is read as another
                                        // name/value pair.
                                        if (numCommas == 4)
                                        {
                                            lastRec[4] = thisRec[0];

                                            // "Unmute/Mute Type" values contain a "," so the split parts are joined again.
                                            if (journal_line.Contains("Unmute/Mute Type") == true && thisRec.Length == 3)
                                            {
                                                lastRec[5] = thisRec[1] + "," + thisRec[2];
                                            }
                                            else
                                            {
                                                lastRec[5] = thisRec[1];
                                            }

                                            code_line = null;

                                            // Joins the six context parts. With feature ASTRO
                                            // System", record "1", count 5, section "ASTRO", field
                                            // "Field" and value "Val", code_line is ASTRO
                                            // System""1"5"ASTRO""Field""Val"; split on quote
                                            // characters it has 10 parts, with the record at 2,
                                            // the count at 3, the section at 4, the field name at
                                            // 6 and the value at 8. With the section still the
                                            // unquoted "| |" it has 8 parts and the name and value
                                            // sit at 4 and 6.
                                            for (int jj = 0; jj < lastRec.Length; jj++)
                                            {
                                                code_line = code_line + lastRec[jj];
                                            }

                                            // Grab ALL NAT Lists
                                            if (code_line.Contains("NAT List") == true && (code_line.Split('\"')[4] != "0" && code_line.Split('\"')[4] != "0.0.0.0" || valueValidationMode == false))
                                            {
                                                // Make a variable consisting of an array of the NAT Lists
                                                saveNATRecords[ucl_nat_records] = code_line;
                                                ucl_nat_records++;
                                            }

                                            // Turn Auto Generate IP Address on for systems that are not packet data capable
                                            if (code_line.Split('"').Length > 6 && code_line.Split('"')[6] == "Auto Generate IP Address" && code_line.Split('"')[8] == "False" && valueValidationMode == true)
                                            {
                                                // Reached only for Auto Generate IP Address with
                                                // value False in validation mode, and acts only
                                                // after a Packet Data Capable System field of the
                                                // same record read False; then two rows go to each
                                                // of the validation and conversion reports and the
                                                // value is set to True. Replace changes every
                                                // "False" in the line.
                                                if (dataProfileCheck == true)
                                                {
                                                    DisplayValReport.AddNewRow("19320", code_line.Split('\"')[2], "Data Profiles General Auto Generate IP Address", "Checked", null, "Conventional", null, "ASTRO Systems ", "Data", "Auto Generate IP Address", "Unchecked", null, DisplayValReport.ValidReport, CPname);
                                                    DisplayValReport.AddNewRow("19320", code_line.Split('\"')[2], "Data Profiles General Auto Generate IP Address", "Checked", null, "Conventional", null, "ASTRO Systems ", "Data", "Auto Generate IP Address", "Unchecked", null, DisplayValReport.ConverReport, CPname);

                                                    DisplayValReport.AddNewRow("19320", code_line.Split('\"')[2], "Data Profiles General Serial Link IP Addresses", "Hidden", null, "Conventional", null, "ASTRO Systems ", "Data", "Auto Generate IP Address", "Unchecked", null, DisplayValReport.ValidReport, CPname);
                                                    DisplayValReport.AddNewRow("19320", code_line.Split('\"')[2], "Data Profiles General Serial Link IP Addresses", "Hidden", null, "Conventional", null, "ASTRO Systems ", "Data", "Auto Generate IP Address", "Unchecked", null, DisplayValReport.ConverReport, CPname);

                                                    code_line = code_line.Replace("False", "True");
                                                }
                                            }

                                            // Remember a system that is not packet data capable
                                            if (code_line.Contains("Packet Data Capable System ") && valueValidationMode == true)
                                            {
                                                // A False value marks the current record as not
                                                // packet data capable; the Auto Generate IP Address
                                                // field must come later in the same record to be
                                                // switched.
                                                if (code_line.Split('\"')[8] == "False")
                                                {
                                                    dataProfileCheck = true;
                                                }
                                            }

                                            // Grab ALL Phone Number names
                                            if ((code_line.Contains("Phone Number") && (savedFieldValues[0].Split('\"')[1] != " " || valueValidationMode == false)))
                                            {
                                                // In validation mode a phone number line is buffered
                                                // only if the quoted text of the first cell of the
                                                // last separated value row is not a single space.
                                                saveFoundPhoneNumber[phoneCounter] = code_line;
                                                phoneCounter++;
                                            }

                                            // Grab ALL Secure Multikey names
                                            if (code_line.Contains("Secure Multikey"))
                                            {
                                                savedMultiKey[mutiKeyCounter] = code_line;
                                                mutiKeyCounter++;
                                            }

                                            // Grab All message Alias
                                            if (code_line.Contains("Message Alias Table"))
                                            {
                                                saveMessagesAlias[messagAliasCounter] = code_line;
                                                messagAliasCounter++;
                                            }

                                            if (code_line.Contains("Status Alias Table"))
                                            {
                                                saveStatusAlias[statusAliasCounter] = code_line;
                                                statusAliasCounter++;
                                            }
                                            // Grab ALL DTMF codes
                                            if (code_line.Contains("DTMF Code"))
                                            {
                                                // DTMF Code lines are only buffered here and are
                                                // written after the loop with new indexes.
                                                saveDTMFCodes[ucl_dtmf_records] = code_line;
                                                ucl_dtmf_records++;
                                            }
                                            else
                                            {
                                                // If we did not find the "wanted" entires above then proccess like one line
                                                temp1_file.WriteLine(code_line);

                                                // Call lists and both personality types are passed
                                                // to PopUCL together with the matrix to fill the
                                                // unified call list.
                                                if (code_line.Contains("Call List") || code_line.Contains("Conventional Personality") || code_line.Contains("Trunking Personality"))
                                                {
                                                    // Add the contacts to the unified call list
                                                    myUCLobj.PopUCL(ref myUCLmatrix, code_line);
                                                }

                                                // Switch Secure KMF enable on
                                                if (code_line.Contains("Secure KMF Profile Enable") || code_line.Contains("Secure\"\"ASTRO OTAR\"") || code_line.Contains("Multikey\"\"ASTRO OTAR\"") || code_line.Contains("Secure KMF Profile Enable"))
                                                {
                                                    // Any of these KMF or OTAR lines containing True
                                                    // sets profileKMF; nothing in this method sets it
                                                    // back to false.
                                                    if (code_line.Contains("True"))
                                                    {
                                                        profileKMF = true;
                                                    }
                                                }

                                                // Set up failsoft mode of the trunking personality
                                                if (code_line.Contains("Trunking Personality") && code_line.Contains("Failsoft Type"))
                                                {
                                                    // "OBT" anywhere in the line selects the OBT
                                                    // failsoft type; any other value is taken as "800".
                                                    if (code_line.Contains("OBT"))
                                                    {
                                                        trnkFailSoftType = "OBT";
                                                    }
                                                    else
                                                    {
                                                        trnkFailSoftType = "800";
                                                    }
                                                }

                                                // Remember an ASTRO system that has DVRS operation enabled
                                                if (code_line.Contains("ASTRO System") && code_line.Contains("DVRS Operation Enable") && code_line.Contains("True"))
                                                {
                                                    // DVRS_Enable marks the current line and
                                                    // dvrsRecordEnable the whole record until the next
                                                    // Record token.
                                                    DVRS_Enable = true;
                                                    dvrsRecordEnable = true;
                                                }

                                                if (code_line.Contains("ASTRO System") && code_line.Contains("DVRS Operation Enable") && DVRS_Enable == true)
                                                {
                                                    // DVRS_Enable was set on this same line just above,
                                                    // so a DVRS Operation Enable line with True is
                                                    // written a second time here.
                                                    temp1_file.WriteLine(code_line);

                                                    if (code_line.Contains("Trunking Personality") && code_line.Contains("Failsoft Type"))
                                                    {
                                                        if (code_line.Contains("OBT"))
                                                        {
                                                            trnkFailSoftType = "OBT";
                                                        }
                                                        else
                                                        {
                                                            trnkFailSoftType = "800";
                                                        }
                                                    }
                                                }

                                                // DVRS alert on a trunking site
                                                if (code_line.Contains("ASTRO System") && code_line.Contains("DVRS Alert Site Trunking") && dvrsRecordEnable == true && code_line.Contains("True"))
                                                {
                                                    // A DVRS Alert Site Trunking line with True sets
                                                    // DVRS_Alert only when an earlier line of the same
                                                    // record enabled DVRS.
                                                    DVRS_Alert = true;
                                                }

                                                if (code_line.Contains("Codeplug Description Version"))
                                                {
                                                    cpVersionPat = code_line.Split('\"')[6];
                                                }

                                                // Cleared after every field line, so DVRS_Enable
                                                // only reflects the line just handled.
                                                DVRS_Enable = false;
                                            }
                                        }
                                        // Raised for every token, so only the first token of a
                                        // line passes the numCommas check.
                                        numCommas++;
                                        break;

                                    case SEPARATED_FIELDS_RECORD:
                                        // The header row after a Field Names marker is kept whole
                                        // and the state returns to SKIP.
                                        savedFieldNames = thisRec;
                                        mycount = SKIP;
                                        break;

                                    case SEPARATED_VALUES_RECORD:

                                        if (numCommas == 4)
                                        {
                                            // Each value row is paired cell by cell with the
                                            // header row, so the header must have at least as many
                                            // cells as the value row; the first four context parts
                                            // form the prefix of every line built from it.
                                            savedFieldValues = thisRec;
                                            code_line = lastRec[0] + lastRec[1] + lastRec[2] + lastRec[3];
                                            bool hasValue = false;

                                            for (int fieldIndex = 0; fieldIndex < savedFieldValues.Length; fieldIndex++)
                                            {
                                                // Count the channels of each zone
                                                if (savedFieldNames[fieldIndex].Contains("Channel Name"))
                                                {
                                                    // The zone index is the quoted record number; the
                                                    // array grows to fit the zone index.
                                                    int zoneIndex = int.Parse(lastRec[1].Split('"')[1]);

                                                    // Record "3" gives zone index 3 and, on a 1-slot
                                                    // array, a resize to 4 slots; slots of zone numbers
                                                    // never met stay null.
                                                    if (myChannelPerZone.Length < zoneIndex + 1)
                                                    {
                                                        Array.Resize(ref myChannelPerZone, zoneIndex + 1);
                                                    }

                                                    try
                                                    {
                                                        // A slot that is still null starts from zero;
                                                        // parse errors are swallowed so a bad count does not
                                                        // stop the conversion.
                                                        if (myChannelPerZone[zoneIndex] == null)
                                                        {
                                                            myChannelPerZone[zoneIndex] = "0";
                                                        }
                                                        if (myChannelPerZone[zoneIndex] != null)
                                                        {
                                                            myChannelPerZone[zoneIndex] = (int.Parse(myChannelPerZone[zoneIndex]) + 1).ToString();
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }

                                                // The field name and value are appended to the
                                                // four-part prefix and stripped off again after the
                                                // line has been used, so every cell of the row
                                                // starts from the same prefix; for prefix P, name
                                                // "A" and value "1" the line is P"A""1" and the
                                                // strip removes three characters twice.
                                                code_line += savedFieldNames[fieldIndex];
                                                code_line += savedFieldValues[fieldIndex];

                                                // hasValue turns true at the first cell that is not
                                                // the empty string and stays true for the rest of
                                                // the row.
                                                if (savedFieldValues[fieldIndex] != "")
                                                {
                                                    hasValue = true;
                                                }

                                                if (code_line.Contains("NAT List") || code_line.Contains("Phone Number") || code_line.Contains("Secure Multikey") || code_line.Contains("Message Alias Table") || code_line.Contains("Status Alias Table") || code_line.Contains("DTMF Code") || code_line.Contains("Data User List") || code_line.Contains("Quick Text Message Entry") || code_line.Contains("MDC Repeater ID Table") || code_line.Contains("Singletone Frequency Table"))
                                                {
                                                    // Table-like rows are buffered for renumbering after
                                                    // the loop, and only once a non-empty cell has been
                                                    // seen in the row.
                                                    if (hasValue)
                                                    {
                                                        if (!code_line.Contains("DTMF Code") && !code_line.Contains("Message Alias Table") && !code_line.Contains("NAT List") && !code_line.Contains("Phone Number") && !code_line.Contains("Secure Multikey") && !code_line.Contains("Status Alias Table"))
                                                        {
                                                            // For Data User List, Quick Text Message Entry, MDC
                                                            // Repeater ID Table and Singletone Frequency Table
                                                            // rows, parts 5 and 6 move into 4 and 5 and the line
                                                            // is rebuilt from parts 0 to 5 only, so any later
                                                            // parts are dropped.
                                                            string[] parts = code_line.Split('"');
                                                            parts[4] = parts[5];
                                                            parts[5] = parts[6];
                                                            code_line = parts[0] + "\"" + parts[1] + "\"" + parts[2] + parts[3] + "\"\"" + parts[4] + "\"\"" + parts[5] + "\"";
                                                        }

                                                        if (code_line.Contains("Singletone Frequency Table"))
                                                        {
                                                            singleFTable[singleFreqcounter] = code_line;
                                                            singleFreqcounter++;
                                                        }

                                                        if (code_line.Contains("Quick Text Message Entry"))
                                                        {
                                                            saveQuickText[quickTextCounter] = code_line;
                                                            quickTextCounter++;
                                                        }

                                                        if (code_line.Contains("MDC Repeater ID Table"))
                                                        {
                                                            mdcRepeater[mdcCounter] = code_line;
                                                            mdcCounter++;
                                                        }

                                                        if (code_line.Contains("Data User List"))
                                                        {
                                                            savedDataUserList[dataUserCounter] = code_line;
                                                            dataUserCounter++;
                                                        }

                                                        if (code_line.Contains("NAT List"))
                                                        {
                                                            // Adding before the store means the first three NAT
                                                            // rows map to existIP slot 0 and the next three to
                                                            // slot 1.
                                                            ipAddressCount += 0.33;
                                                            saveNATRecords[ucl_nat_records] = code_line;
                                                            ucl_nat_records++;

                                                            // Mark empty NAT addresses for the validation report
                                                            if ((code_line.Split('"')[4] == "0" || code_line.Split('"')[4] == "0.0.0.0") && valueValidationMode == true)
                                                            {
                                                                existIP[(int)ipAddressCount] = true;
                                                            }
                                                        }

                                                        if (code_line.Contains("Phone Number"))
                                                        {
                                                            saveFoundPhoneNumber[phoneCounter] = code_line;
                                                            phoneCounter++;
                                                        }

                                                        if (code_line.Contains("Secure Multikey"))
                                                        {
                                                            savedMultiKey[mutiKeyCounter] = code_line;
                                                            mutiKeyCounter++;
                                                        }

                                                        if (code_line.Contains("Message Alias Table"))
                                                        {
                                                            saveMessagesAlias[messagAliasCounter] = code_line;
                                                            messagAliasCounter++;
                                                        }

                                                        if (code_line.Contains("Status Alias Table"))
                                                        {
                                                            saveStatusAlias[statusAliasCounter] = code_line;
                                                            statusAliasCounter++;
                                                        }

                                                        if (code_line.Contains("DTMF Code"))
                                                        {
                                                            saveDTMFCodes[ucl_dtmf_records] = code_line;
                                                            ucl_dtmf_records++;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    string[] lineParts = code_line.Split('"');

                                                    // && binds tighter than ||, so a 10-part line is
                                                    // always written and an 8-part line is written
                                                    // unless it is an ASTRO 25 Talkgroup line; other
                                                    // part counts are written only through the Control
                                                    // Channels case.
                                                    if (lineParts.Length == 10 || lineParts.Length == 8 && !code_line.Contains("ASTRO 25 Talkgroup"))
                                                    {
                                                        temp1_file.WriteLine(code_line);
                                                    }
                                                    else if (lineParts.Length == 12 && code_line.Contains("Control Channels"))
                                                    {
                                                        // A 12-part Control Channels line loses its last two
                                                        // characters, part 9 moves into part 8, and the line
                                                        // is rebuilt from parts 0, 2, 3, 4, 6 and 8 with a
                                                        // pair of quote characters where parts 1, 5 and 7
                                                        // stood.
                                                        code_line = code_line.Remove(code_line.Length - 2);
                                                        string[] channelParts = code_line.Split('"');
                                                        channelParts[8] = channelParts[9];
                                                        channelParts[9] = "";
                                                        code_line = channelParts[0] + "\"\"" + channelParts[2] + "\"" + channelParts[3] + "\"" + channelParts[4] + "\"\"" + channelParts[6] + "\"\"" + channelParts[8];
                                                        temp1_file.WriteLine(code_line);
                                                    }

                                                    if (code_line.Contains("Call List") || code_line.Contains("Rx Voice/Signal Type"))
                                                    {
                                                        // In value rows, call lists and Rx Voice/Signal Type
                                                        // lines are passed to PopUCL.
                                                        myUCLobj.PopUCL(ref myUCLmatrix, code_line);
                                                    }
                                                }

                                                code_line = code_line.Substring(0, code_line.Length - savedFieldValues[fieldIndex].Length);
                                                code_line = code_line.Substring(0, code_line.Length - savedFieldNames[fieldIndex].Length);

                                                if (!hasValue)
                                                {
                                                    // While every cell so far is empty, mycount drops to
                                                    // SKIP, so lines after this row are no longer read
                                                    // as value rows; the remaining cells of this row are
                                                    // still handled because the loop does not check the
                                                    // state.
                                                    mycount = SKIP;
                                                }
                                            }
                                        }
                                        numCommas++;
                                        break;
                                }
                            }

                            if (mycount == SKIP)
                            {
                                // In SKIP, a keyword in the token picks the case that handles the
                                // next token; the checks run in this order, so a token containing
                                // both "Feature" and "Record" selects FEATURE.
                                if (oneOut.Contains("Feature"))
                                {
                                    mycount = FEATURE;
                                }
                                else if (oneOut.Contains("Record"))
                                {
                                    mycount = RECORD;
                                }
                                else if (oneOut.Contains("Section"))
                                {
                                    mycount = SECTION;
                                }
                                else if (oneOut.Contains("Field Name"))
                                {
                                    mycount = FIELD_NAME;
                                }
                                else
                                {
                                    mycount = SKIP;
                                }

                            }
                        }
                    }
                    else if (thisRec[0].Contains("Field Names"))
                    {
                        // A one-token Field Names line makes the next line the header row; a Field
                        // Values line makes the following lines value rows.
                        mycount = SEPARATED_FIELDS_RECORD;
                    }
                    else if (thisRec[0].Contains("Field Values"))
                    {
                        mycount = SEPARATED_VALUES_RECORD;
                    }
                    else
                    {
                        // Any other one-token line, an empty line included, resets the state.
                        mycount = SKIP;
                    }
                } // end if (journal_line != null) 

                // ASTRO system and terminal data of each conventional personality
                if (code_line.Contains("Conventional Personality\""))
                {
                    // The first conventional personality line sizes the result to 4 rows and one
                    // column per personality, the count taken from lastRec[2]; Convert.ToInt16
                    // throws on a non-numeric count and this method does not catch it.
                    if (convPersCount == 0)
                    {
                        ret = new int[4, Convert.ToInt16(lastRec[2])];
                    }

                    convPersCount++;

                    if (lastRec[3] == "\"ASTRO\"" && lastRec[4] == "\"ASTRO System\"")
                    {
                        // Row 0 gets the ASTRO System value and row 2 ten times it, in the column
                        // of the 1-based record number: record "2" with value 3 sets ret[0,1] = 3
                        // and ret[2,1] = 30.
                        ret[0, Convert.ToInt16(lastRec[1].Replace("\"", "")) - 1] = Convert.ToInt16(lastRec[5].Replace("\"", ""));
                        ret[2, Convert.ToInt16(lastRec[1].Replace("\"", "")) - 1] = Convert.ToInt16(lastRec[5].Replace("\"", "")) * 10;
                    }
                    if (lastRec[3] == "\"ASTRO\"" && lastRec[4] == "\"Terminal Data\"")
                    {
                        if (lastRec[5] == "\"True\"")
                        {
                            // Terminal Data True sets row 1 to 1 and adds 1 to row 2, so the
                            // example above ends with ret[2,1] = 31; this relies on the ASTRO
                            // System line coming first, since that line overwrites row 2.
                            ret[1, Convert.ToInt16(lastRec[1].Replace("\"", "")) - 1] = 1;
                            ret[2, Convert.ToInt16(lastRec[1].Replace("\"", "")) - 1] = ret[2, Convert.ToInt16(lastRec[1].Replace("\"", "")) - 1] + 1;
                        }
                        else
                        {
                            ret[1, Convert.ToInt16(lastRec[1].Replace("\"", "")) - 1] = 0;
                        }
                    }
                }// end if (codeline.Contains("Conventional Personality\""))  

                // Get the systems count for each system type.
                bool numberConvertFlag = true;

                // Skipped once all six system types have been listed.
                if (asWASystemAdded != 5 || mdcCountSystem != 5 || dtmfCountSystem != 5 || QuickCountSystem != 5 || sigToneCountSystem != 5 || trnkCountSystem != 5)
                {
                    // lastRec[0] keeps the closing quote of the feature name, so every case label
                    // includes it.
                    switch (lastRec[0])
                    {
                        case "ASTRO System\"":

                            try
                            {
                                // Right after a feature line lastRec[2] is the placeholder "| |",
                                // the conversion throws and is caught, and listing waits until a
                                // record line has supplied a number.
                                ucl_trunking_Pers = Convert.ToInt16(lastRec[2]);
                            }
                            catch
                            {
                                numberConvertFlag = false;
                            }

                            if (numberConvertFlag == true && asWASystemAdded != 5)
                            {
                                // Appends the name once per system: with a count of 3, strT gains
                                // three copies of the name each followed by "|", cmZone grows by 3
                                // and three conversion report rows are added. The listed flag is
                                // set inside the loop, so a count of 0 leaves the type open for a
                                // later line.
                                for (int k = 0; k < ucl_trunking_Pers; k++)
                                {
                                    // Save all the systems to match system levele save/revert features
                                    strT += lastRec[0].ToString();
                                    strT += "|";
                                    asWASystemAdded = 5;
                                    cmZone++;

                                    DisplayValReport.AddNewRow("13262", lastRec[1].Split('\"')[1], "", "", "", "Conventional", "ASTRO Systems", "", "", "ASTRO System", lastRec[0], null, DisplayValReport.ConverReport, CPname);
                                }
                            }
                            break;

                        case "DTMF System\"":

                            try
                            {
                                ucl_trunking_Pers = Convert.ToInt16(lastRec[2]);
                            }
                            catch
                            {
                                numberConvertFlag = false;
                            }


                            if (numberConvertFlag == true && dtmfCountSystem != 5)
                            {
                                // Same listing as for ASTRO systems; each case keeps its count in
                                // ucl_trunking_Pers.
                                for (int k = 0; k < ucl_trunking_Pers; k++)
                                {
                                    // Save all the systems to match system levele save/revert features
                                    strT += lastRec[0].ToString();
                                    strT += "|";
                                    dtmfCountSystem = 5;
                                    cmZone++;

                                    DisplayValReport.AddNewRow("13262", lastRec[1].Split('\"')[1], "", "", "", "Conventional", "DTMF", "", "", "DTMF System", lastRec[0], null, DisplayValReport.ConverReport, CPname);
                                }
                            }
                            break;

                        case "MDC System\"":

                            try
                            {
                                ucl_trunking_Pers = Convert.ToInt16(lastRec[2]);
                            }
                            catch
                            {
                                numberConvertFlag = false;
                            }

                            if (numberConvertFlag == true && mdcCountSystem != 5)
                            {
                                for (int k = 0; k < ucl_trunking_Pers; k++)
                                {
                                    // Save all the systems to match system levele save/revert features
                                    strT += lastRec[0].ToString();
                                    strT += "|";
                                    mdcCountSystem = 5;
                                    cmZone++;

                                    DisplayValReport.AddNewRow("13262", lastRec[1].Split('\"')[1], "", "", "", "Conventional", "MDC", "", "", "MDC System", lastRec[0], null, DisplayValReport.ConverReport, CPname);
                                }
                            }
                            break;

                        case "Quik-Call II System\"":

                            try
                            {
                                ucl_trunking_Pers = Convert.ToInt16(lastRec[2]);
                            }
                            catch
                            {
                                numberConvertFlag = false;
                            }

                            if (numberConvertFlag == true && QuickCountSystem != 5)
                            {
                                for (int k = 0; k < ucl_trunking_Pers; k++)
                                {
                                    // Save all the systems to match system levele save/revert features
                                    strT += lastRec[0].ToString();
                                    strT += "|";
                                    QuickCountSystem = 5;
                                    cmZone++;

                                    DisplayValReport.AddNewRow("13262", lastRec[1].Split('\"')[1], "", "", "", "Conventional", "Quik Call II", "", "", "Quik Call II System", lastRec[0], null, DisplayValReport.ConverReport, CPname);
                                }
                            }
                            break;

                        case "Singletone System\"":

                            try
                            {
                                ucl_trunking_Pers = Convert.ToInt16(lastRec[2]);
                            }
                            catch
                            {
                                numberConvertFlag = false;
                            }

                            if (numberConvertFlag == true && sigToneCountSystem != 5)
                            {
                                for (int k = 0; k < ucl_trunking_Pers; k++)
                                {
                                    // Save all the systems to match system levele save/revert features
                                    strT += lastRec[0].ToString();
                                    strT += "|";
                                    sigToneCountSystem = 5;
                                    cmZone++;

                                    DisplayValReport.AddNewRow("13262", lastRec[1].Split('\"')[1], "", "", "", "Conventional", "Singletone", "", "", "Singletone System", lastRec[0], null, DisplayValReport.ConverReport, CPname);
                                }
                            }
                            break;

                        case "Trunking System\"":

                            try
                            {
                                ucl_trunking_Pers = Convert.ToInt16(lastRec[2]);
                            }
                            catch
                            {
                                numberConvertFlag = false;
                            }

                            if (numberConvertFlag == true && trnkCountSystem != 5)
                            {
                                for (int k = 0; k < ucl_trunking_Pers; k++)
                                {
                                    // Trunking systems are listed and counted like the other types
                                    // but add no report row.
                                    strT += lastRec[0].ToString();
                                    strT += "|";
                                    trnkCountSystem = 5;
                                    cmZone++;
                                }
                            }
                            break;

                    }
                }

                if (strT != null)
                {
                    // Rebuilt from the whole strT after every pass; the trailing "|" leaves an
                    // empty last element, so two systems give three entries.
                    myCSTbuffer = strT.Split('|');
                }

                // Check for Trunking Personality failsoft model
                if (adv3[0] == "Trunking Personality" && adv3[6] == "Failsoft Type")
                {
                    if (adv3[6].Contains("OBT"))
                    {
                        trnkFailSoftType = "OBT";
                    }
                    else
                    {
                        trnkFailSoftType = "800";
                    }
                }
            } while (journal_line != null);


            // Flag the personalities whose value lies less than 8 above the next lower value
            int j1 = 0;
            // ret.Length / 4 is the column count; when no conventional personality was seen ret is
            // still 1x1, the count is 0 and the whole flagging step does nothing.
            int[] tempArray = new int[ret.Length / 4];

            for (; j1 < ret.Length / 4; j1++)
            {
                // tempArray gets row 2 and is then sorted, while tempArray1 keeps the column order
                // to map values back to columns.
                tempArray[j1] = ret[2, j1];
            }

            int[] tempArray1 = new int[tempArray.Length];
            j1 = 0;

            foreach (int tempVar1 in tempArray)
            {
                tempArray1[j1] = tempVar1;
                j1++;
            }
            Array.Sort(tempArray);
            // Descending order, largest value first.
            Array.Reverse(tempArray);

            j1 = 0;
            int k1 = 0;
            foreach (int tempVar1 in tempArray)
            {
                // The last element is compared with itself by stepping j1 back, so it is never
                // flagged on its own account, and a single column is never flagged.
                if (j1 == tempArray.Length - 1)
                {
                    j1--;
                }
                // With row-2 values 31, 25 and 10, 31 lies within 8 of 25 and every column holding
                // 31 gets ret[3, column] = 1; 25 and 10 differ by 15 and 10 is last, so neither is
                // flagged. Equal neighbours are not flagged either.
                if (tempVar1 != tempArray[j1 + 1] && (tempVar1 - tempArray[j1 + 1]) < 8)
                {
                    k1 = 0;
                    for (; k1 < tempArray1.Length; k1++)
                    {
                        // IndexOf from k1 finds each later column with the same value; -1 ends the
                        // search by moving k1 to the end.
                        k1 = Array.IndexOf(tempArray1, tempVar1, k1);
                        if (k1 != -1)
                        {
                            ret[3, k1] = 1;
                        }
                        else
                        {
                            k1 = tempArray1.Length;
                        }
                    }
                }
                j1++;
            }

            // DTMF lines are renumbered two per index: myCounter runs 1, 1.5, 2, 2.5, so four
            // lines get indexes 1, 1, 2, 2 and the total 4 / 2 = 2.
            double myCounter = 1;

            for (int count = 0; count < ucl_dtmf_records; count++)
            {

                // In the line split on quotes, part 1 becomes the new index, the old part 2 moves
                // into part 3 and part 2 becomes the total; the line is rebuilt from parts 0 to 4
                // with "|  |" after the total, so any later parts are dropped.
                adv = saveDTMFCodes[count].Split('\"');

                adv[1] = ((int)myCounter).ToString();

                adv[3] = adv[2];
                adv[2] = (ucl_dtmf_records / 2).ToString();

                oneCP = adv[0] + "\"\"" + adv[1] + "\"" + adv[2] + "\"|  |\"\"" + adv[3] + "\"\"" + adv[4] + "\"";

                temp1_file.WriteLine(oneCP);

                myCounter = myCounter + 0.5;
            }

            // NAT lines are renumbered three per index: 1.1, 1.43, 1.77, 2.1 and so on, so six
            // lines get 1, 1, 1, 2, 2, 2 and the total 6 / 3 = 2. Without the 0.1 offset, 1 plus
            // three steps of 0.3333333333333 is 1.9999999999999 and truncates to 1.
            myCounter = 1.1;
            string testReportString = null;

            // Empty NAT addresses are reported instead of written in validation mode
            for (int count = 0; count < ucl_nat_records; count++)
            {
                adv = saveNATRecords[count].Split('\"');
                adv[1] = ((int)myCounter).ToString();

                adv[3] = adv[2];
                adv[2] = (ucl_nat_records / 3).ToString();

                oneCP = adv[0] + "\"\"" + adv[1] + "\"" + adv[2] + "\"|  |\"\"" + adv[3] + "\"\"" + adv[4] + "\"";

                // Index minus one is the same group of three that was marked while the NAT rows
                // were stored.
                if (existIP[(int)myCounter - 1] == true && valueValidationMode == true)
                {

                    // The report code and label come from the keyword in the line; the checks run
                    // in order so the last match wins, and with no match the values of the
                    // previous report are reused. this.Name is the form's Name property, used here
                    // to carry the label.
                    if (oneCP.Contains("WAN Port"))
                    {
                        testReportString = "9677";
                        this.Name = "WAN Port";
                    }
                    if (oneCP.Contains("IP Address"))
                    {
                        testReportString = "9181";
                        this.Name = "Static NAT IP Address";
                    }
                    if (oneCP.Contains("LAN Port"))
                    {
                        testReportString = "8385";
                        this.Name = "LAN Port";
                    }

                    DisplayValReport.AddNewRow(testReportString, ((int)myCounter).ToString(), "Data Configuration Data Wide NAT List", "Not Imported", null, "Radio Configuration", null, " ", "NAT List", this.Name, adv[4], null, DisplayValReport.ValidReport, CPname);
                    DisplayValReport.AddNewRow(testReportString, ((int)myCounter).ToString(), "Data Configuration Data Wide NAT List", "Not Imported", null, "Radio Configuration", null, " ", "NAT List", this.Name, adv[4], null, DisplayValReport.ConverReport, CPname);
                }
                else
                {
                    // Lines not reported are written, which is every NAT line when validation is
                    // off.
                    temp1_file.WriteLine(oneCP);
                }

                myCounter = myCounter + 0.3333333333333;
            }

            myCounter = 1;

            // Phone number lines are numbered two per index, like DTMF codes.
            for (int count = 0; count < phoneCounter; count++)
            {

                adv = saveFoundPhoneNumber[count].Split('\"');

                adv[1] = ((int)myCounter).ToString();

                adv[3] = adv[2];
                adv[2] = (phoneCounter / 2).ToString();

                oneCP = adv[0] + "\"\"" + adv[1] + "\"" + adv[2] + "\"|  |\"\"" + adv[3] + "\"\"" + adv[4] + "\"";

                // Tests the first cell of the last value row read in the whole file, so the result
                // is the same for every phone line.
                if (savedFieldValues[0].Split('\"')[1] != " " || valueValidationMode == false)
                {
                    temp1_file.WriteLine(oneCP);
                }

                myCounter = myCounter + 0.5;
            }

            myCounter = 1.1;

            //multikey
            double tmpCount = 0;
            for (int count = 0; count < mutiKeyCounter; count++)
            {
                int testCount = 0;
                adv = savedMultiKey[count].Split('\"');

                // Only for the first line: finds the first later line in which the first line's
                // record text sits at the same position as in the first line, and uses that line's
                // place in the buffer as the number of lines per index; null entries keep the
                // previous result.
                if (count == 0)
                {
                    foreach (string adv4 in savedMultiKey)
                    {
                        if (testCount != 0 && adv4 != null)
                        {
                            tmpCount = adv4.IndexOf(adv[2]);
                        }

                        if (tmpCount == savedMultiKey[0].IndexOf(adv[2]))
                        {
                            tmpCount = testCount;
                            break;
                        }
                        testCount++;
                    }
                }

                // A search that ends on -1 falls back to one line per index.
                if (tmpCount == -1)
                {
                    tmpCount = 1;
                }

                //tmpCount depends on number of multikey records 
                adv[1] = ((int)myCounter).ToString();

                adv[3] = adv[2];
                // The total is the line count divided by lines per index, truncated; the index
                // grows by 1/tmpCount per line, so with tmpCount 2 it runs 1.1, 1.6, 2.1, 2.6 and
                // gives 1, 1, 2, 2.
                adv[2] = ((int)(mutiKeyCounter / tmpCount)).ToString();

                oneCP = adv[0] + "\"\"" + adv[1] + "\"" + adv[2] + "\"|  |\"\"" + adv[3] + "\"\"" + adv[4] + "\"";

                temp1_file.WriteLine(oneCP);
                if (tmpCount != 1)
                {
                    myCounter = myCounter + (1 / tmpCount);
                }

            }

            myCounter = 1;

            // Message aliases are numbered two per index, like DTMF codes.
            for (int count = 0; count < messagAliasCounter; count++)
            {

                adv = saveMessagesAlias[count].Split('\"');

                adv[1] = ((int)myCounter).ToString();

                adv[3] = adv[2];
                adv[2] = (messagAliasCounter / 2).ToString();

                oneCP = adv[0] + "\"\"" + adv[1] + "\"" + adv[2] + "\"|  |\"\"" + adv[3] + "\"\"" + adv[4] + "\"";

                temp1_file.WriteLine(oneCP);

                myCounter = myCounter + 0.5;
            }

            myCounter = 1;

            // Status aliases are numbered two per index as well.
            for (int count = 0; count < statusAliasCounter; count++)
            {
                adv = saveStatusAlias[count].Split('\"');

                adv[1] = ((int)myCounter).ToString();

                adv[3] = adv[2];
                adv[2] = (statusAliasCounter / 2).ToString();

                oneCP = adv[0] + "\"\"" + adv[1] + "\"" + adv[2] + "\"|  |\"\"" + adv[3] + "\"\"" + adv[4] + "\"";

                temp1_file.WriteLine(oneCP);

                myCounter = myCounter + 0.5;
            }

            myCounter = 1;

            // Data user lines take one index each and the plain line count as total: three lines
            // get 1, 2, 3 and total 3; quick text, MDC repeater and singletone lines below do the
            // same.
            for (int count = 0; count < dataUserCounter; count++)
            {
                adv = savedDataUserList[count].Split('\"');

                adv[1] = ((int)myCounter).ToString();

                adv[3] = adv[2];
                adv[2] = dataUserCounter.ToString();

                oneCP = adv[0] + "\"\"" + adv[1] + "\"" + adv[2] + "\"|  |\"\"" + adv[3] + "\"\"" + adv[4] + "\"";

                temp1_file.WriteLine(oneCP);
                myCounter = myCounter + 1;
            }

            myCounter = 1;

            for (int count = 0; count < quickTextCounter; count++)
            {

                adv = saveQuickText[count].Split('\"');

                adv[1] = ((int)myCounter).ToString();

                adv[3] = adv[2];
                adv[2] = quickTextCounter.ToString();

                oneCP = adv[0] + "\"\"" + adv[1] + "\"" + adv[2] + "\"|  |\"\"" + adv[3] + "\"\"" + adv[4] + "\"";

                temp1_file.WriteLine(oneCP);
                myCounter = myCounter + 1;
            }

            myCounter = 1;

            for (int count = 0; count < mdcCounter; count++)
            {

                adv = mdcRepeater[count].Split('\"');

                adv[1] = ((int)myCounter).ToString();


                adv[3] = adv[2];
                adv[2] = mdcCounter.ToString();

                oneCP = adv[0] + "\"\"" + adv[1] + "\"" + adv[2] + "\"|  |\"\"" + adv[3] + "\"\"" + adv[4] + "\"";

                temp1_file.WriteLine(oneCP);
                myCounter = myCounter + 1;
            }

            myCounter = 1;

            for (int count = 0; count < singleFreqcounter; count++)
            {

                adv = singleFTable[count].Split('\"');

                adv[1] = ((int)myCounter).ToString();


                adv[3] = adv[2];
                adv[2] = singleFreqcounter.ToString();

                oneCP = adv[0] + "\"\"" + adv[1] + "\"" + adv[2] + "\"|  |\"\"" + adv[3] + "\"\"" + adv[4] + "\"";

                temp1_file.WriteLine(oneCP);

                myCounter = myCounter + 1;

            }

            // TEMP1.txt is complete after this close; the rest of the method only works on the
            // call list and the log.
            temp1_file.Close();
            // Folds the contacts gathered through PopUCL into myUCLmatrix; the size check below
            // runs on the merged first row.
            myUCLobj.Merge(ref myUCLmatrix);

            // Indicates UCL if over 2500 and logs to file
            if (myUCLmatrix[0].Length > 2500)
            {
                int wCount = 0;
                // Grows by one slot per entry and holds every entry seen so far, so repeats can be
                // skipped.
                string[] savedWrite = new string[1];


                System.IO.StreamWriter logFilesActivityUCL = new System.IO.StreamWriter(myLogFilesLocation + "\\LogUCL_to_Long.txt", true);
                logFilesActivityUCL.WriteLine("List of the contact names that will not be transfered to MACK codeplug:\n\n");

                foreach (string writeUCLUp2500 in myUCLmatrix[0])
                {

                    // Entries at zero-based position 2501 and later are logged, each only if it
                    // did not appear earlier in the row, the first 2501 entries included.
                    if (wCount > 2500 && Array.IndexOf(savedWrite, writeUCLUp2500) < 0)
                    {
                        logFilesActivityUCL.WriteLine(writeUCLUp2500);
                    }

                    // The current entry fills the last slot and a new empty slot is added for the
                    // next one.
                    savedWrite[savedWrite.Length - 1] = writeUCLUp2500;
                    Array.Resize(ref savedWrite, savedWrite.Length + 1);
                    wCount++;

                }
                logFilesActivityUCL.Close();
                logFilesActivityUCL.Dispose();
            }

            // The result goes back to the caller, with myCSTbuffer and myUCLmatrix filled through
            // their ref parameters.
            objReader.Close();
            return ret;
        }

    }
}
