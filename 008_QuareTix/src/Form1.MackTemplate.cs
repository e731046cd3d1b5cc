/*
 * Builds MACK_FORM1.txt in the input file's folder by walking a tab-separated template row by row
 * and resolving each row's value through IDDBtoPatrValue or SpecialValue. Each row gives a field
 * ID and seven descriptive columns. An inner loop repeats the row once per record, up to the count
 * the lookup passes back through OtherInfo1. Call-list rows first fill Tot_Num_UCL_buffer, and
 * later rows use its list lengths as record offsets, so template order matters. After the
 * template, rows held in MyTable are appended grouped by ID, and default and dummy rows are
 * removed from DisplayValReport.ConverReport.
 */
using System;
using System.Collections.Generic;

namespace QuareTix
{
    public partial class Form1
    {
        /// <summary>
        /// myCSTbuffer and myTRKbuffer are replaced for the caller with the split buffers. TDFAS,
        /// myUCLmatrix and MyTable are handed on to SpecialValue and UCL_Creator, and MyTable's
        /// rows are written after the template pass.
        /// </summary>
        private void Mack_Template(string file_name, ref string[] myCSTbuffer, ref string[] myTRKbuffer, ref int[] TDFAS, ref string[][] myUCLmatrix, System.Data.DataTable MyTable)
        {
            // Tab-joined accumulators; they are split back into arrays once every entry of
            // myCSTbuffer has been sorted.
            string CSBufferField = "";
            string TRKBufferField = "";
            string NEWFILENAME = null;
            string[] templatebuffer = null;
            string[] newTemplatebuffer = null;
            // Holds each distinct myID from MyTable, in descending order, to drive the final
            // per-ID write.
            System.Collections.ArrayList idList = new System.Collections.ArrayList();

            #region Begin - Striping out the buffers

            foreach (var strTemp in myCSTbuffer)
            {
                // Nonempty entries without "Trunki" stay in the CST buffer. Empty entries and any
                // containing "Trunki" go to the TRK buffer. The non-short-circuit & is harmless
                // here because both operands are plain string tests.
                if (!strTemp.Contains("Trunki") & strTemp != "")
                {
                    CSBufferField = CSBufferField + strTemp + "\t";
                }
                else
                {
                    TRKBufferField = TRKBufferField + strTemp + "\t";
                }
            }

            // Trim removes the tab left after the last entry, so the split gives no empty trailing
            // element. Empty entries in the middle still produce empty elements.
            myCSTbuffer = CSBufferField.Trim().Split('\t');
            myTRKbuffer = TRKBufferField.Trim().Split('\t');

            #endregion End - Striping out the buffers

            #region Get new file name

            // Backup source for the template: a file of this name in the working directory, read
            // only when the embedded copy is not marked as grouped.
            System.IO.FileInfo tempFile = new System.IO.FileInfo("Sorted_Mackinaw _Template_M1.txt");

            System.IO.StreamReader readTempFile = new System.IO.StreamReader(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("QuareTix.Sorted_Mackinaw _Template_M1.txt"));
            // Reading this header line uses it up, so a grouped resource's rows start on the next
            // ReadLine. In the other case the reader is reopened on the disk file, and its first
            // line is read again as a row.
            if (!readTempFile.ReadLine().Contains("This file has been grouped!"))
            {
                AddGroupName(readTempFile);
                readTempFile = tempFile.OpenText();
            }
            // Rebuilds the folder of file_name by joining every part except the last, each
            // followed by a backslash. "C:\data\radio.cpg" gives "C:\data\". With no backslash the
            // loop runs zero times and NEWFILENAME stays null, so the writer opens
            // "MACK_FORM1.txt" relative to the working directory.
            templatebuffer = file_name.Split('\\');
            for (int fName_i = 0, loopTo = templatebuffer.Length - 2; fName_i <= loopTo; fName_i++)
                NEWFILENAME = NEWFILENAME + templatebuffer[fName_i] + @"\";

            System.IO.StreamWriter MACK_FORM1 = new System.IO.StreamWriter(NEWFILENAME + "MACK_FORM1.txt");

            #endregion End - Get new file name

            #region Begin - Find value in the CST buffer for each ID

            // Per-row scratch values that the template loop and the ref parameters of
            // IDDBtoPatrValue/SpecialValue overwrite on every call. OtherInfo1 carries the record
            // count back from each lookup.
            string lineStr = null, fieldID = null, shortName = null, WhatTable = null, LongName = null, APXTable = null, fieldTable = null, fieldName = null, ReadWriteMptyDefD = null, OtherInfo1 = null, dummy = null, dummy2 = null, APXLink = null, APXQuery = null;
            string[] APXLinkBuffer = null, unusedBuffer = null;
            string field = null, recNumStr = null, SystemType = null, OtherInfo1Copy = null;
            // These buffers start with the single placeholder "-5", so a later resize and
            // assignment fills slot 0 or grows the array past it.
            string[] personalityBuffer = { "-5" };
            string[] checkListBuffer = { "-5" };
            string[] fieldBuffer = { "-5" };

            // curRecNum is the 1-based record being emitted for the current row. TotalRecNum is
            // reused: first as the list selector from SpecialRules, then as the record offset of
            // that list. isTrunkCase makes the phone-list fill run at most once per call of this
            // method.
            int curRecNum = 1, TotalRecNum = -1, linkRecNum = 1, HomeID = 0, TRKDecAppNum = 0, TrunkPersonalityID = 0, SpecialCaseASTRO = 0, linkCount = 0;
            bool isSpecialCN = false, isAPXTable = false, isUCL = false, isTrunkCase = false;
            List<string> UCLGroupList = new List<string>();
            List<string> dupGroupList = new List<string>();
            // Main template loop: one pass per template line, stopping after ReadLine returns
            // null.
            do
            {
                // Clears the eight column values so a short row cannot carry over columns from the
                // row before.
                fieldID = null;
                shortName = null;
                WhatTable = null;
                LongName = null;
                APXTable = null;
                fieldTable = null;
                fieldName = null;
                ReadWriteMptyDefD = null;

                lineStr = readTempFile.ReadLine();
                if (lineStr != null)
                    newTemplatebuffer = lineStr.Split('\t');
                // Column 1 is tracked per line. Its first occurrence goes to UCLGroupList. Any
                // repeat adds the name and then its field ID to dupGroupList. On the final null
                // read, the previous line's buffer is examined again.
                if (newTemplatebuffer.Length > 1)
                {
                    if (UCLGroupList.IndexOf(newTemplatebuffer[1]) < 0)
                    {
                        UCLGroupList.Add(newTemplatebuffer[1]);
                    }
                    else
                    {
                        dupGroupList.Add(newTemplatebuffer[1]);
                        dupGroupList.Add(newTemplatebuffer[0]);
                    }
                }

                if (lineStr != null)
                {
                    if (lineStr.Length > 1)
                    {
                        // Record loop. It runs at least once, and again while curRecNum <=
                        // OtherInfo1 as set by the lookups for this row.
                        do
                        {
                            APXLink = null;
                            // Maps columns 0–7 by position. Columns past 7 are ignored, and
                            // columns missing from a short row leave the matching value null.
                            for (int idTag = 0, loopTo1 = newTemplatebuffer.Length - 1; idTag <= loopTo1; idTag++)
                            {
                                if (idTag == 0)
                                    fieldID = newTemplatebuffer[idTag];
                                if (idTag == 1)
                                    shortName = newTemplatebuffer[idTag];
                                if (idTag == 2)
                                    WhatTable = newTemplatebuffer[idTag];
                                if (idTag == 3)
                                    LongName = newTemplatebuffer[idTag];
                                if (idTag == 4)
                                    APXTable = newTemplatebuffer[idTag];
                                if (idTag == 5)
                                    fieldTable = newTemplatebuffer[idTag];
                                if (idTag == 6)
                                    fieldName = newTemplatebuffer[idTag];
                                if (idTag == 7)
                                    ReadWriteMptyDefD = newTemplatebuffer[idTag];
                            }

                            #region Begin - Special Tables / complex tables

                            // SpecialRules decides special handling and also returns, through out
                            // and ref, the query text, whether the field is an APX table, the
                            // call-list selector in TotalRecNum, and the UCL flag.
                            isSpecialCN = SpecialRules(fieldID, ref APXQuery, out isAPXTable, out TotalRecNum, out isUCL);
                            if (isAPXTable)
                            {
                                // APX-table queries that refer to record totals or the
                                // TRK/DATA_SYS buffers are moved onto the special path, with the
                                // APX table as the link. This happens only if SpecialRules did not
                                // already mark them.
                                if ((APXQuery.Contains("Tot_Num_Rec") | APXQuery.Contains("TRK_buffer") | APXQuery.Contains("DATA_SYS_buffer")))
                                {
                                    if (isSpecialCN == false)
                                    {
                                        isSpecialCN = true;
                                        APXLink = APXTable;
                                    }
                                }
                            }

                            // Runs the count pass for queries that carry Tot_Num_Rec (record
                            // total) or Tot_Num_UCL (call-list contents). For Tot_Num_UCL this
                            // happens whenever the field is special, an APX table or a UCL.
                            if (isSpecialCN && APXQuery.Contains("Tot_Num_Rec") || isSpecialCN && APXQuery.Contains("Tot_Num_UCL") || isAPXTable && APXQuery.Contains("Tot_Num_UCL") || isUCL && APXQuery.Contains("Tot_Num_UCL"))
                            {
                                if (APXQuery.Contains("Tot_Num_Rec"))
                                {
                                    // Only record 1 is requested; the lookup is used here for the
                                    // total it returns in OtherInfo1, not for the value.
                                    recNumStr = "1";
                                    // Picks the linked table name from the APX table, field table,
                                    // field ID and query. The checks run in order and later
                                    // matches overwrite earlier ones. For example, a query
                                    // containing "freq_opt" ends up as "Zone Channel Assignment"
                                    // unless a repeater, Data Profiles 36417/36418, Keypad Mic,
                                    // ControlHead O3 or DEK match comes after it.
                                    APXLink = APXTable;
                                    if (APXTable == "Secure Wide")
                                        APXLink = "Secure Multikey";
                                    if (APXTable == "")
                                        APXLink = null;
                                    if (APXTable == "Data Wide")
                                    {
                                        if (fieldID == "8810")
                                        {
                                            APXLink = "Quick Text Message Entry";
                                        }
                                        else if (fieldID == "7800")
                                        {
                                            APXLink = "Data User List Entry";
                                        }
                                        else
                                        {
                                            APXLink = "NAT List";
                                        }
                                    }
                                    if (APXTable == "Phone Wide")
                                        APXLink = "DTMF Code";
                                    if (APXTable == "Conventional Alias Lists" && fieldID == "8502")
                                        APXLink = "Message Alias Table";
                                    if (APXTable == "Data Profiles")
                                    {
                                        if (fieldID == "21157" | fieldID == "8523" | fieldID == "9220")
                                            APXLink = "ASTRO System";
                                    }
                                    if (APXTable == "Data Profiles" && fieldID == "19320")
                                        APXLink = "ASTRO System";
                                    if (APXTable == "Conventional Alias Lists" && fieldID == "9192")
                                        APXLink = "Status Alias Table";
                                    if (APXTable == "MPL Configuration")
                                        APXLink = "MPL Entry";
                                    if (APXTable == "Trunking Emergency Profiles")
                                        APXLink = "Trunking Personality";
                                    if (APXQuery.Contains("freq_opt"))
                                        APXLink = "Zone Channel Assignment";
                                    if (APXTable == "Repeater ID List")
                                        APXLink = "MDC Repeater ID Table";
                                    if (APXTable == "Data Profiles" & fieldID == "36418" | APXTable == "Data Profiles" & fieldID == "36417")
                                        APXLink = "Trunking System";
                                    if (fieldTable == "Keypad Mic And Accessories")
                                        APXLink = "Keypad Mic/Accessories";
                                    if (fieldTable == "ControlHead O3")
                                        APXLink = "Control Head - O3";
                                    if (APXTable == "ControlHead O3")
                                        APXLink = "Control Head - O3";
                                    if (APXTable == "DEK")
                                        APXLink = "DEK A";
                                    if (fieldTable == "DEK")
                                        APXLink = "DEK A";

                                    // Sets OtherInfo1 to the record count for WhatTable and may
                                    // rewrite APXLink. The returned value is kept only to test for
                                    // "Default".
                                    string recValue = IDDBtoPatrValue(WhatTable, ref file_name, ref OtherInfo1, recNumStr, ref dummy, ref dummy2, ref APXLink, false, out unusedBuffer, "dumy");

                                    // For field 9240, a link reported as "Not Found" triggers a
                                    // second count lookup under the "_TYPE_II" variant of the
                                    // table. Its OtherInfo1 then replaces the first one.
                                    if (fieldID == "9240" && APXLink == "Not Found")
                                        IDDBtoPatrValue(WhatTable + "_TYPE_II", ref file_name, ref OtherInfo1, recNumStr, ref dummy, ref dummy2, ref APXLink, false, out unusedBuffer, "dumy");

                                    // A "Default" value for the listed field IDs, or any ID
                                    // containing "_D" other than 9151, fixes the total at one
                                    // record. Otherwise the total is the count from the lookup,
                                    // parsed as a 16-bit integer.
                                    if (recValue == "Default" && fieldID != "9151" && (fieldID.Contains("_D") | fieldID == "21338" | fieldID == "21353" | fieldID == "22566" | fieldID == "22565" | fieldID == "22570" | fieldID == "19646" | fieldID == "19650" | fieldID == "19746" | fieldID == "19750" | fieldID == "19980" | fieldID == "12663"))
                                    {
                                        Tot_Num_Rec = 1;
                                    }
                                    else
                                    {
                                        Tot_Num_Rec = Convert.ToInt16(OtherInfo1);
                                    }
                                }
                                else
                                {
                                    string[] UCLValueBuffer = null;
                                    string IDBuffer = null;
                                    int tot_num_ucl_list = 0, UCLNUM = -1;
                                    char idString = '1';
                                    APXLink = null;
                                    // Seeds the loop below: with recNumStr "0" and OtherInfo1 "1",
                                    // the while test passes on entry. The first lookup then
                                    // replaces OtherInfo1 with the real list size.
                                    OtherInfo1 = "1";
                                    // Tab-separated query parts. Each part containing "_+_" names
                                    // one call list, and Substring(5) drops its first five
                                    // characters to form the lookup key.
                                    UCLValueBuffer = APXQuery.Split('\t');
                                    foreach (var str in UCLValueBuffer)
                                    {
                                        recNumStr = "0";
                                        if (str.Contains("_+_"))
                                        {
                                            UCLNUM = UCLNUM + 1;
                                            int UCLTag = 0;
                                            // Reads list entries 1, 2, … until the record number
                                            // equals the size reported back. A 3-entry list
                                            // requests records 1–3. Slot UCLNUM is sized from the
                                            // count returned by the first read.
                                            while (Convert.ToInt16(recNumStr) != Convert.ToInt16(OtherInfo1))
                                            {
                                                recNumStr = (UCLTag + 1).ToString();
                                                IDBuffer = IDDBtoPatrValue(str.Substring(5), ref file_name, ref OtherInfo1, recNumStr, ref dummy, ref dummy2, ref APXLink, false, out unusedBuffer, "dumy");
                                                tot_num_ucl_list = tot_num_ucl_list + 1;
                                                if (UCLTag == 0)
                                                    Tot_Num_UCL_buffer[UCLNUM] = new string[Convert.ToInt16(OtherInfo1)];
                                                // Each entry is stored as "value-tag". The tag runs
                                                // '1'…'9', then skips the punctuation between '9'
                                                // and 'A' to 'A', and so on. It is not reset between
                                                // lists, so tags stay distinct across all lists in
                                                // the query.
                                                Tot_Num_UCL_buffer[UCLNUM][UCLTag] = IDBuffer + "-" + idString;
                                                do
                                                    idString++;
                                                while (!char.IsLetterOrDigit(idString));
                                                UCLTag = UCLTag + 1;
                                            }
                                        }
                                    }

                                    // One more than the number of entries read across all lists.
                                    // Writers below print tot_Num_UCL - 1 as the combined total.
                                    tot_Num_UCL = tot_num_ucl_list + 1;
                                }
                            }

                            // Turns the list selector into a record offset within the combined
                            // list numbering and tags WhatTable with the list name. Selector 2
                            // with list lengths 4 and 3 gives offset 7 and "…_+_Trunking Call
                            // List". Any other selector value is left unchanged, such as -1 for no
                            // list.
                            recNumStr = curRecNum.ToString();
                            switch (TotalRecNum)
                            {
                                case 0:
                                    {
                                        TotalRecNum = 0;
                                        WhatTable = WhatTable + "_+_ASTRO Call List";
                                        break;
                                    }

                                case 1:
                                    {
                                        TotalRecNum = Tot_Num_UCL_buffer[0].Length;
                                        WhatTable = WhatTable + "_+_MDC Call List";
                                        break;
                                    }

                                case 2:
                                    {
                                        TotalRecNum = Tot_Num_UCL_buffer[0].Length + Tot_Num_UCL_buffer[1].Length;
                                        WhatTable = WhatTable + "_+_Trunking Call List";
                                        break;
                                    }

                                case 3:
                                    {
                                        TotalRecNum = Tot_Num_UCL_buffer[0].Length + Tot_Num_UCL_buffer[1].Length + Tot_Num_UCL_buffer[2].Length;
                                        WhatTable = WhatTable + "_+_Type II Trunking Call List";
                                        break;
                                    }
                            }

                            // Ordinary fields: the UCL/trunking branch or the plain value lookup.
                            // Special fields go to SpecialValue further down.
                            if (isSpecialCN == false)
                            {
                                APXLink = null;
                                if (isUCL)
                                {
                                    // The first UCL record reads every phone-list number into
                                    // fieldBuffer, overwriting the "-5" placeholder and growing
                                    // the array one slot per entry. The bound is OtherInfo1, which
                                    // each lookup updates.
                                    if (isTrunkCase == false)
                                    {
                                        int phoneTag = 0;
                                        while (phoneTag < Convert.ToInt16(OtherInfo1))
                                        {
                                            fieldBuffer[phoneTag] = IDDBtoPatrValue("STRING_PHN_LST_TBL_PATH_PHN_NUM_GUI", ref file_name, ref OtherInfo1, (phoneTag + 1).ToString(), ref dummy, ref dummy2, ref APXLink, false, out unusedBuffer, "dumy");
                                            phoneTag = phoneTag + 1;
                                            isTrunkCase = true;
                                            Array.Resize(ref fieldBuffer, fieldBuffer.Length + 1);
                                        }

                                        APXLink = null;
                                    }

                                    // Home trunk-system index for this record. On non-numeric text
                                    // the lookup is repeated without a result, so HomeID keeps its
                                    // previous value.
                                    try
                                    {
                                        HomeID = Convert.ToInt16(IDDBtoPatrValue("RECREF_TRK_PER_PATH_TRK_SYS_VCT_INDEX", ref file_name, ref OtherInfo1, recNumStr, ref dummy, ref dummy2, ref APXLink, false, out unusedBuffer, "dumy"));
                                    }
                                    catch (FormatException)
                                    {
                                        IDDBtoPatrValue("RECREF_TRK_PER_PATH_TRK_SYS_VCT_INDEX", ref file_name, ref OtherInfo1, recNumStr, ref dummy, ref dummy2, ref APXLink, false, out unusedBuffer, "dumy");
                                    }

                                    // Later lookups overwrite OtherInfo1. The copy is restored at
                                    // the end of this branch so the record loop keeps its own
                                    // bound. The personality lookup writes into the copy instead,
                                    // so its count is the one restored.
                                    OtherInfo1Copy = OtherInfo1;

                                    SystemType = IDDBtoPatrValue("LISTINFO_TRK_SYS_PATH_TRK_SYS_TYPE_+_Trunking System", ref file_name, ref OtherInfo1, HomeID.ToString(), ref dummy, ref dummy2, ref APXLink, false, out unusedBuffer, "dumy");

                                    try
                                    {
                                        TrunkPersonalityID = Convert.ToInt16(IDDBtoPatrValue("RECREF_TRK_PER_PATH_TRK_CALL_ID_PER_REF_FIELD_+_Trunking Personality", ref file_name, ref OtherInfo1Copy, recNumStr, ref dummy, ref dummy2, ref APXLink, false, out unusedBuffer, "dumy"));
                                    }
                                    catch (FormatException)
                                    {
                                        IDDBtoPatrValue("RECREF_TRK_PER_PATH_TRK_CALL_ID_PER_REF_FIELD_+_Trunking Personality", ref file_name, ref OtherInfo1Copy, recNumStr, ref dummy, ref dummy2, ref APXLink, false, out unusedBuffer, "dumy");
                                    }


                                    // For "ASTRO 25" systems, the offset is the size of the first
                                    // two call lists. The individual-ID lookup, with the flag set
                                    // to true, returns every linked value in APXLinkBuffer, whose
                                    // size becomes linkCount. The personality ID is added to
                                    // personalityBuffer.
                                    if (SystemType == "ASTRO 25")
                                    {
                                        IDDBtoPatrValue("RANGE_TRK_SYS_PATH_HOME_RAS_SYS_+_Trunking System", ref file_name, ref OtherInfo1, HomeID.ToString(), ref dummy, ref dummy2, ref APXLink, false, out unusedBuffer, "dumy");

                                        IDDBtoPatrValue("RANGE_TRK_SYS_PATH_HOME_RAS_WACN_+_Trunking System", ref file_name, ref OtherInfo1, HomeID.ToString(), ref dummy, ref dummy2, ref APXLink, false, out unusedBuffer, "dumy");

                                        SpecialCaseASTRO = Tot_Num_UCL_buffer[0].Length + Tot_Num_UCL_buffer[1].Length;

                                        IDDBtoPatrValue("RANGE_TRK_SYS_PATH_INDV_ID_HEX_+_Trunking Call List", ref file_name, ref OtherInfo1, TrunkPersonalityID.ToString(), ref dummy, ref dummy2, ref APXLink, true, out APXLinkBuffer, "dumy");
                                        if (APXLinkBuffer != null)
                                            linkCount = APXLinkBuffer.Length;

                                        Array.Resize(ref personalityBuffer, personalityBuffer.Length + 1);
                                        personalityBuffer[personalityBuffer.Length - 1] = TrunkPersonalityID.ToString();
                                    }
                                    else
                                    {
                                        // Non-ASTRO systems: reads the dynamic network ID for the
                                        // home system. A non-numeric result keeps the previous
                                        // TRKDecAppNum.
                                        try
                                        {
                                            TRKDecAppNum = Convert.ToInt16(IDDBtoPatrValue("RANGE_TRK_SYS_PATH_DYN_NETWK_ID_VAR_+_Trunking System", ref file_name, ref OtherInfo1, HomeID.ToString(), ref dummy, ref dummy2, ref APXLink, false, out unusedBuffer, "dumy"));
                                        }
                                        catch (FormatException)
                                        {
                                            IDDBtoPatrValue("RANGE_TRK_SYS_PATH_DYN_NETWK_ID_VAR_+_Trunking System", ref file_name, ref OtherInfo1, HomeID.ToString(), ref dummy, ref dummy2, ref APXLink, false, out unusedBuffer, "dumy");
                                        }

                                        // Offset past all three earlier call lists. linkCount
                                        // comes from APXLinkBuffer as last set, because this
                                        // branch does not refill it.
                                        SpecialCaseASTRO = Tot_Num_UCL_buffer[0].Length + Tot_Num_UCL_buffer[1].Length + Tot_Num_UCL_buffer[2].Length;

                                        if (APXLinkBuffer != null)
                                            linkCount = APXLinkBuffer.Length;

                                        if (Array.IndexOf(personalityBuffer, personalityBuffer.ToString()) < 0)
                                        {
                                            // Writes linkCount identical rows under field 13160,
                                            // numbered personality ID plus offset. With lists of
                                            // 2, 3 and 4 entries and personality 1, the record
                                            // number is "10".
                                            for (var SpecialcaseASTROTag = 1; SpecialcaseASTROTag <= linkCount; SpecialcaseASTROTag++)
                                            {
                                                NEWFILENAME = "13160\t" + (TrunkPersonalityID + SpecialCaseASTRO) + "outof" + tot_Num_UCL + "\t" + WhatTable + "\t" + LongName + "\t" + APXTable + "\t" + fieldTable + "\t" + fieldName + "\t" + shortName + "\t" + TRKDecAppNum + "\t" + ReadWriteMptyDefD;
                                                MACK_FORM1.WriteLine(NEWFILENAME);
                                            }
                                        }

                                        // checkListBuffer grows by one slot per non-ASTRO UCL
                                        // record.
                                        if (checkListBuffer == null)
                                        {
                                            Array.Resize(ref checkListBuffer, 1);
                                        }
                                        else
                                        {
                                            Array.Resize(ref checkListBuffer, checkListBuffer.Length + 1);
                                        }

                                        checkListBuffer[checkListBuffer.Length - 1] = checkListBuffer.ToString();
                                    }

                                    OtherInfo1 = OtherInfo1Copy;
                                }
                                else
                                {
                                    // For APX tables the lookup runs once with its result
                                    // discarded, then again to get the value and, through the
                                    // APXTable flag, the linked values in APXLinkBuffer.
                                    if (isAPXTable)
                                        IDDBtoPatrValue(WhatTable, ref file_name, ref OtherInfo1, recNumStr, ref dummy, ref dummy2, ref APXLink, false, out unusedBuffer, "dumy");
                                    field = IDDBtoPatrValue(WhatTable, ref file_name, ref OtherInfo1, recNumStr, ref dummy, ref dummy2, ref APXLink, isAPXTable, out APXLinkBuffer, fieldID);

                                    // These three fields are divided by 2.67 and rounded to a
                                    // whole number with decimal.Round: "10" gives 3.745…, written
                                    // as "4". "Default" is left as text.
                                    if (fieldID == "9097" || fieldID == "7438" || fieldID == "7850")
                                    {
                                        if (field != "Default")
                                        {
                                            decimal myField = Convert.ToDecimal(field);
                                            decimal myVal = 2.67m;
                                            decimal myTotal = myField / myVal;
                                            field = Convert.ToString(decimal.Round(myTotal));
                                        }
                                    }
                                    // Rewrites these looked-up texts into the wording used in the
                                    // output.
                                    if (fieldID == "9602")
                                    {
                                        if (field == "And UnMute, Or Mute")
                                            field = "UnMute, Or Mute";
                                    }
                                    if (fieldID == "9602")
                                    {
                                        if (field == "And Unmute, Std Mute")
                                            field = "Unmute, Std Mute";
                                    }
                                    if (fieldID == "7680")
                                    {
                                        if (field == "Singletone")
                                            field = "MDC";
                                    }
                                }
                            }
                            else
                            {
                                // SpecialValue works out the value and may rewrite most of the
                                // row's columns, the record number and the count. curRecNum
                                // follows the returned recNumStr, so SpecialValue can move or end
                                // the record loop.
                                field = SpecialValue(APXQuery, file_name, ref myCSTbuffer, ref TDFAS, ref myTRKbuffer, ref MACK_FORM1, ref OtherInfo1, ref recNumStr, ref shortName, ref WhatTable, ref dummy2, ref APXLink, ref LongName, ref APXTable, ref fieldTable, ref fieldName, ref ReadWriteMptyDefD, isAPXTable, MyTable);
                                curRecNum = Convert.ToInt16(recNumStr);

                                #region UCL creator

                                // "EACHUCL" writes every stored call-list entry as its own row,
                                // numbered 1… across all lists out of the combined total. It then
                                // clears the four list slots so a later EACHUCL row sees them
                                // cleared.
                                if (field == "EACHUCL")
                                {
                                    int uclNum = 1;
                                    foreach (var UCLBuffer in Tot_Num_UCL_buffer)
                                    {
                                        foreach (var str in UCLBuffer)
                                        {
                                            NEWFILENAME = fieldID + "\t" + uclNum + "outof" + (tot_Num_UCL - 1) + "\t" + WhatTable + "\t" + LongName + "\t" + APXTable + "\t" + fieldTable + "\t" + fieldName + "\t" + shortName + "\t" + str + "\t" + ReadWriteMptyDefD;
                                            MACK_FORM1.WriteLine(NEWFILENAME);
                                            uclNum = uclNum + 1;
                                        }
                                    }
                                    Tot_Num_UCL_buffer[0] = null;
                                    Tot_Num_UCL_buffer[1] = null;
                                    Tot_Num_UCL_buffer[2] = null;
                                    Tot_Num_UCL_buffer[3] = null;
                                }
                                // A "Done" marker appended to row 0 of myUCLmatrix records that
                                // UCL_Creator has run.
                                if (field == "PhoneUCL")
                                {
                                    new UCL_Creator(myUCLmatrix, MACK_FORM1);
                                    Array.Resize(ref myUCLmatrix[0], myUCLmatrix[0].Length + 1);
                                    myUCLmatrix[0][myUCLmatrix[0].Length - 1] = "Done";
                                }

                                // "TotalUCL" builds the call lists only when row 0 is not empty
                                // and its last entry is not yet "Done", then adds the marker. This
                                // keeps a repeat from writing them again.
                                if (myUCLmatrix[0].Length != 0 && field == "TotalUCL" && myUCLmatrix[0][myUCLmatrix[0].Length - 1] != "Done")
                                {
                                    var myUCL = new UCL_Creator(myUCLmatrix, MACK_FORM1);
                                    myUCL.CreateUCL();
                                    Array.Resize(ref myUCLmatrix[0], myUCLmatrix[0].Length + 1);
                                    myUCLmatrix[0][myUCLmatrix[0].Length - 1] = "Done";
                                }

                                #endregion
                            }

                            // Rows with no field ID produce no output. For non-list rows the
                            // record number is reset from the loop counter, overriding any value
                            // the lookups left in recNumStr.
                            if (fieldID != null)
                            {
                                if (TotalRecNum < 0)
                                {
                                    recNumStr = curRecNum.ToString();
                                }
                                // Output row layout: ID, "NoutofM", table, long name, APX table,
                                // field table, field name, short name, value, read/write flags.
                                // NEWFILENAME is reused as the row buffer.
                                NEWFILENAME = fieldID + "\t" + recNumStr + "outof" + OtherInfo1 + "\t" + WhatTable + "\t" + LongName + "\t" + APXTable + "\t" + fieldTable + "\t" + fieldName + "\t" + shortName + "\t" + field + "\t" + ReadWriteMptyDefD;

                                if (field != null)
                                {
                                    // Linked values are written one row each, numbered by record
                                    // plus list offset. For list rows the "_+_…" suffix is first
                                    // cut from WhatTable: "X_+_MDC Call List" has '+' at index 2,
                                    // so Substring(0, 1) keeps "X".
                                    if (APXLinkBuffer != null)
                                    {
                                        if (TotalRecNum != -1)
                                        {
                                            linkRecNum = Convert.ToInt16(recNumStr) + TotalRecNum;
                                        }
                                        else
                                        {
                                            linkRecNum = Convert.ToInt16(recNumStr);
                                        }

                                        if (TotalRecNum >= 0)
                                        {
                                            WhatTable = WhatTable.Substring(0, WhatTable.IndexOf('+') - 1);
                                        }

                                        int I = 1;
                                        foreach (var STRING in APXLinkBuffer)
                                        {
                                            // Fields 13162, 13164, 13160, 10133 and 8573 never get
                                            // a row here. Report rows are keyed "record/index",
                                            // with the index counting every linked value, written
                                            // or skipped.
                                            if (fieldID != "13162" & fieldID != "13164" & fieldID != "13160" & fieldID != "10133" & fieldID != "8573")
                                            {
                                                NEWFILENAME = fieldID + "\t" + linkRecNum + "out of" + (tot_Num_UCL - 1) + "\t" + WhatTable + "\t" + LongName + "\t" + APXTable + "\t" + fieldTable + "\t" + fieldName + "\t" + shortName + "\t" + STRING + "\t" + ReadWriteMptyDefD;
                                                MACK_FORM1.WriteLine(NEWFILENAME);
                                                DisplayValReport.AddNewRow(fieldID, recNumStr + "/" + I, LongName + "->" + APXTable + "->" + fieldTable + "->" + fieldName + "/" + shortName, STRING, linkRecNum + "/" + I, "", "", "", "", "", "", null, DisplayValReport.ConverReport, CPname);
                                            }
                                            I = I + 1;
                                        }
                                        // Cleared so the next record does not write this record's
                                        // links again.
                                        APXLinkBuffer = null;
                                    }
                                    else if (fieldID != "13162" & fieldID != "13164" & fieldID != "13160" & fieldID != "10133" & fieldID != "8573" & field != "TotalUCL")
                                    {
                                        MACK_FORM1.WriteLine(NEWFILENAME);
                                        DisplayValReport.AddNewRow(fieldID, recNumStr, LongName + "->" + APXTable + "->" + fieldTable + "->" + fieldName + "/" + shortName, field, recNumStr, "", "", "", "", "", "", null, DisplayValReport.ConverReport, CPname);
                                        // If the report already holds rows for this ID with "_2"
                                        // appended, the same value is added again under that ID.
                                        if (DisplayValReport.ConverReport.Select("FieldID = '" + fieldID + "_2'").Length > 0)
                                        {
                                            DisplayValReport.AddNewRow(fieldID + "_2", recNumStr, LongName + "->" + APXTable + "->" + fieldTable + "->" + fieldName + "/" + shortName, field, recNumStr, "", "", "", "", "", "", null, DisplayValReport.ConverReport, CPname);
                                        }
                                    }
                                }
                            }

                            #endregion

                            // Next record. The loop test converts OtherInfo1 again each pass, and
                            // Convert.ToInt16 turns a null count into 0, so a row with no count
                            // runs once.
                            curRecNum = curRecNum + 1;

                        } while (curRecNum <= Convert.ToInt16(OtherInfo1));
                    } // EndIF read line is not null
                } // IF line is not null
                // Resets the record counter and count before the next template line.
                curRecNum = 1;
                OtherInfo1 = null;

            } while (lineStr != null); // " MACKINAW LOOP ----------------------------------------------------------------------------------------------------
            #endregion
            #region Buffer all ID field in one buffer without repeat

            // Rows are sorted by myID descending, so repeated IDs sit together. Comparing each ID
            // with the one before then collects each distinct ID once, in that order.
            System.Data.DataRow[] DRows = MyTable.Select(null, "myID DESC");
            if (DRows.Length != 0)
            {
                string lastID = DRows[0]["myID"].ToString();
                idList.Add(lastID);
                for (var i = 1; i < DRows.Length; i++)
                {
                    if (DRows[i]["myID"].ToString() != lastID)
                    {
                        lastID = DRows[i]["myID"].ToString();
                        idList.Add(lastID);
                    }
                }
            }
            #endregion
            #region write each id field in order

            string FilterStr = null, sortstr = "curRecNum ASC";
            System.Data.DataRow[] allRows = null;
            string WriteStr = null;
            // For each ID, its rows are written in curRecNum order using the same ten-column tab
            // layout as the template rows.
            foreach (var sID in idList)
            {
                FilterStr = "myID='" + sID + "'";
                allRows = MyTable.Select(FilterStr, sortstr);
                for (int rc = 0, loopTo4 = allRows.Length - 1; rc <= loopTo4; rc++)
                {
                    WriteStr = allRows[rc]["myID"] + "\t" + allRows[rc]["curRecNum"] + "outof" + allRows[rc]["totalRecNum"] + "\t" + allRows[rc]["myTag_IDDB"] + "\t" + allRows[rc]["myParentNode"] + "\t" + allRows[rc]["myChildNode"] + "\t" + allRows[rc]["mySubChildNode"] + "\t" + allRows[rc]["myExpander"] + "\t" + allRows[rc]["myTitle"] + "\t" + allRows[rc]["myValue"] + "\t" + allRows[rc]["myTable"];
                    MACK_FORM1.WriteLine(WriteStr);
                }
            }

            #endregion
            #region delete all default values and dummys

            string DVal = "Default";
            System.Data.DataRow[] delDefVal = null;
            try
            {
                // Removes report rows whose value is "Default" or "-66", whose field name contains
                // "Dummy", whose ID is "du", or whose old value is empty. Any exception from the
                // filter is swallowed.
                delDefVal = DisplayValReport.ConverReport.Select("APXValue = '" + DVal + "' or FieldName LIKE '%Dummy%' or FieldID = 'du' or APXValue = '-66' or OldValue = ''");
            }
            catch
            {
            }
            foreach (System.Data.DataRow row in delDefVal)
                row.Delete();

            #endregion

            // Closing the writer flushes the rows to MACK_FORM1.txt. The template reader is closed
            // last.
            MACK_FORM1.Close();
            MACK_FORM1.Dispose();
            readTempFile.Close();
        } // EndSub Mack_Template
    }
}
