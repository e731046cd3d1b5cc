/*
 * Builds and reads two shared static DataTables of field comparisons, ConverReport and
 * ValidReport, and wraps one row as a read-only DisplayValReport. TableInit has to run on a table
 * before AddNewRow writes to it, because AddNewRow sets every report column by name and a missing
 * column throws. AddNewRow decodes suffixes on the field ID, adjusts the record number and builds
 * a location path. It then either adds a row or fills the empty cells of rows that already match
 * its filter. The static lastRecNum carries a record number from one AddNewRow call to the next,
 * so the order of calls changes the results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace QuareTix
{
    public class DisplayValReport
    {
        #region Fields
        private String myFieldName;
        private String myRecordNumber;
        private String myOldLocation;
        private String myOldValue;
        private String myAPXLocation;
        private String myAPXValue;
        private String myAPXRecord;
        private String myCPName;
        #endregion
        #region Constructors
        /// <summary>
        /// Copies eight of the nine report columns from the row; FieldID is not read. A DBNull cell
        /// becomes null, and a row from a table lacking any of these columns makes
        /// Field&lt;string&gt; throw.
        /// </summary>
        public DisplayValReport(DataRow tabelRow)
        {
            this.myFieldName = tabelRow.Field<string>("FieldName");
            this.myRecordNumber = tabelRow.Field<string>("RecordNumber");
            this.myOldLocation = tabelRow.Field<string>("OldLocation");
            this.myOldValue = tabelRow.Field<string>("OldValue");
            this.myAPXLocation = tabelRow.Field<string>("APXLocation");
            this.myAPXValue = tabelRow.Field<string>("APXValue");
            this.myAPXRecord = tabelRow.Field<string>("APXRecord");
            this.myCPName = tabelRow.Field<string>("CPName");
         }
        #endregion
        #region Methods
        
        #region Conversion Report
        /// <summary>
        /// Adds each report column as a string column only when the table lacks it, so repeated
        /// calls leave the schema unchanged. It also empties the rows of the static ValidReport
        /// whatever table is passed, but it never touches ConverReport rows or lastRecNum.
        /// </summary>
        public static void TableInit(DataTable MyTable)
        {
            ValidReport.Clear();
           
            DataColumn FieldName = new DataColumn("FieldName", System.Type.GetType("System.String"));
            if (!MyTable.Columns.Contains("FieldName"))
            {
                MyTable.Columns.Add(FieldName);
            }
            DataColumn RecordNumber = new DataColumn("RecordNumber", System.Type.GetType("System.String"));
            if (!MyTable.Columns.Contains("RecordNumber"))
            {
                MyTable.Columns.Add(RecordNumber);
            }
            DataColumn OldLocation = new DataColumn("OldLocation", System.Type.GetType("System.String"));
            if (!MyTable.Columns.Contains("OldLocation"))
            {
                MyTable.Columns.Add(OldLocation);
            }
            DataColumn OldValue = new DataColumn("OldValue", System.Type.GetType("System.String"));
            if (!MyTable.Columns.Contains("OldValue"))
            {
                MyTable.Columns.Add(OldValue);
            }
            DataColumn APXLocation = new DataColumn("APXLocation", System.Type.GetType("System.String"));
            if (!MyTable.Columns.Contains("APXLocation"))
            {
                MyTable.Columns.Add(APXLocation);
            }
            DataColumn APXValue = new DataColumn("APXValue", System.Type.GetType("System.String"));
            if (!MyTable.Columns.Contains("APXValue"))
            {
                MyTable.Columns.Add(APXValue);
            }
            DataColumn APXRecord = new DataColumn("APXRecord", System.Type.GetType("System.String"));
            if (!MyTable.Columns.Contains("APXRecord"))
            {
                MyTable.Columns.Add(APXRecord);
            }
            DataColumn FieldID = new DataColumn("FieldID", System.Type.GetType("System.String"));
            if (!MyTable.Columns.Contains("FieldID"))
            {
                MyTable.Columns.Add(FieldID);
            }
            DataColumn CPName = new DataColumn("CPName", System.Type.GetType("System.String"));
            if (!MyTable.Columns.Contains("CPName"))
            {
                MyTable.Columns.Add(CPName);
            }
             
        }

        /// <summary>
        /// Records one field comparison in MyTable. The string myTable is only compared with "DEK
        /// Button" and is distinct from the DataTable MyTable. The method returns true after
        /// updating existing rows, and false when a new row was added or when any step throws.
        /// </summary>
        public static bool AddNewRow(string myID, string curRecNum, string locationAPX, string valueAPX, string recordAPX, string myParentNode, string myChildNode, string mySubChildNode, string myExpander, string myTitle, string myValue, String myTable, DataTable MyTable, String nameCP)
        {
            try
            {
                // recNum comes from the digits after 'p' in myID and specNum from those after 'm';
                // first keeps the record number from before the 'p' offset. For example, "1234p3"
                // gives recNum 3 and "1234m2" gives specNum 2.
                int recNum = 0;
                int specNum = 0;
                string first = null;
                if (myID.Contains("p"))
                {
                    recNum = int.Parse(myID.Split('p')[1]);
                }
                // "dumy" is excluded because the text after its 'm' is not numeric, and int.Parse
                // would throw into the outer catch.
                if (myID.Contains("m") && myID != "dumy")
                {
                    specNum = int.Parse(myID.Split('m')[1]);
                }
                // ge is the 1-based position while looping over matched rows, and ad says whether
                // the current match may be filled.
                int ge = 1;
                bool done = true;
                bool ad = true; // if we have to add new row to dataTable
                string selectString = null;              
                DataRow[] temp = null;
                // Quotes in CPName are doubled so it stays inside the single-quoted literal of
                // every filter below, e.g. a'b becomes a''b.
                string filterCP = nameCP == null ? null : nameCP.Replace("'", "''");
                // Two passes collapse up to four repeated separators: "A->->->->B" becomes
                // "A->->B" and then "A->B".
                locationAPX = locationAPX.Replace("->->", "->");
                locationAPX = locationAPX.Replace("->->", "->");

                #region Changes
                // DataNotes for Units don't make APX and that makes a mess with the report
                // We take the whole DataNote and made it name as MyTitle for later comparison
                if (myID == "20745" && myTitle != "")
                {
                    myTitle = "Name";
                }

                //We have some options when get Current record in different options
                if (myParentNode == "DEK A" || myParentNode == "DEK B" || myParentNode == "DEK C")
                {
                    if (myTitle != "Number of DEK Boxes")
                    {
                        if (myTitle.Contains("VIP"))
                        {
                            curRecNum = myTitle.Split(' ')[3];

                        }
                        else
                        {
                            curRecNum = myTitle.Split(' ')[6];
                        }
                    }
                }
                // This check sees the raw ID, before its suffixes are stripped below, so any ID
                // containing 'm' takes the carried record number. For the three location patterns
                // the carried number then advances, so successive calls use 5, 6, 7; any other
                // location clears it.
                if (lastRecNum != null && myID.Contains("m"))
                {
                    curRecNum = lastRecNum;

                    if (locationAPX.Contains("Phone->Wide->")  || locationAPX.Contains("AccessoryButtons->General") || locationAPX.Contains("Configuration->Buttons->Data"))
                    {
                        lastRecNum = (int.Parse(lastRecNum) + 1).ToString();
                    }
                    else
                    {
                        lastRecNum = null;
                    }
                }
                else if (myParentNode != "Phone Configuration" && lastRecNum != null && myParentNode != "Hand Held Control Head" && myParentNode != "Buttons")
                {
                    lastRecNum = null;
                }
                // An 'l' in the ID stores its record number for later 'm' IDs, unless the parent
                // is one of the three listed, and the ID is then cut at the 'l'.
                if (myID.Contains("l"))
                {
                    if (myParentNode != "Phone Configuration" && myParentNode != "Hand Held Control Head" && myParentNode != "Buttons")
                    {
                        lastRecNum = curRecNum;
                    }
                    myID = myID.Split('l')[0];
                }
                // The 'p' value offsets the record: current "4" with recNum 3 gives "6", while
                // first keeps "4". Compound numbers containing "/" are left as they are.
                if (recNum != 0)
                {
                    myID = myID.Split('p')[0];
                    if (!curRecNum.Contains("/"))
                    {
                        first = curRecNum;
                        curRecNum = (int.Parse(curRecNum) + recNum - 1).ToString();
                    }
                }
                else
                {
                    // When there is no 'p' value, only the 'm' suffix is cut off, so "1234m2"
                    // becomes "1234".
                    myID = myID.Split('m')[0];
                }

                #endregion

                // DEK Button lookups ignore the record number, so several rows can match; the loop
                // below fills only the last of them.
                if (myTable == "DEK Button")
                {
                    selectString = "FieldID = '" + myID + "' and CPName = '" + filterCP + "'";
                }
                else
                {
                    // Only the part before "/" is compared with specNum, so "7/3" gives 7.
                    String myCurRecNum = null;
                    if (curRecNum.Contains("/"))
                    {
                        myCurRecNum = curRecNum.Split('/')[0];
                    }
                    else
                    {
                        myCurRecNum = curRecNum;
                    }
                    // int.Parse runs only when specNum is non-zero, because && short-circuits. A
                    // non-numeric record makes it throw, and the catch falls back to the plain
                    // filter.
                    try
                    {
                        // Data Profile entries look back specNum records among Trunking System
                        // rows. Record "7" with specNum 2 looks for "5", and "7/3" looks for
                        // "5/3".
                        if (specNum != 0 && specNum < int.Parse(myCurRecNum) && locationAPX.Contains("Data Profile"))
                        {
                            if (curRecNum.Contains("/"))
                            {
                                selectString = "FieldID = '" + myID + "' and (RecordNumber = '" + (int.Parse(myCurRecNum) - specNum) + "/" + curRecNum.Split('/')[1] + "') and CPName = '" + filterCP + "' and OldLocation LIKE  '%Trunking System%'";
                            }
                            else
                            {
                                selectString = "FieldID = '" + myID + "' and (RecordNumber = '" + ((int.Parse(curRecNum) - specNum)) + "') and CPName = '" + filterCP + "' and OldLocation LIKE  '%Trunking System%'";
                            }
                        }
                        else if (specNum != 0 && specNum <= int.Parse(myCurRecNum) && locationAPX.Contains("Conventional System"))
                        {
                            if (specNum != 1)
                            {
                                selectString = "FieldID = '" + myID + "' and (RecordNumber = '" + (int.Parse(curRecNum) - specNum + 1) + "') and CPName = '" + filterCP + "' and OldLocation LIKE  '%MDC System%'";
                            }
                            else
                            {
                                selectString = "FieldID = '" + myID + "' and (RecordNumber = '" + (int.Parse(curRecNum) - specNum + 1) + "') and CPName = '" + filterCP + "' and OldLocation LIKE  '%ASTRO System%'";
                            }
                        }
                        else if (specNum != 0 && specNum <= int.Parse(myCurRecNum) && locationAPX.Contains("Conventional Emergency Profiles"))
                        {
                            if (specNum != 1)
                            {
                                selectString = "FieldID = '" + myID + "' and (RecordNumber = '" + (int.Parse(curRecNum) - specNum + 1) + "') and CPName = '" + filterCP + "' and OldLocation LIKE  '%MDC System%'";
                            }
                            else
                            {
                                selectString = "FieldID = '" + myID + "' and (RecordNumber = '" + (int.Parse(curRecNum) - specNum + 1) + "') and CPName = '" + filterCP + "' and OldLocation LIKE  '%ASTRO System%'";
                            }
                        }
                        else if (recNum != 0 && myParentNode == "Trunking System")
                        {
                            selectString = "FieldID = '" + myID + "' and (RecordNumber = '" + curRecNum + "') and CPName = '" + filterCP + "' and OldLocation LIKE  '%Trunking System%'";
                        }
                        else
                        {
                            selectString = "FieldID = '" + myID + "' and (RecordNumber = '" + curRecNum + "') and CPName = '" + filterCP + "'";
                        }

                    }
                    catch
                    {
                        selectString = "FieldID = '" + myID + "' and (RecordNumber = '" + curRecNum + "') and CPName = '" + filterCP + "'";
                    }
                }

                DataRow row = MyTable.NewRow();

                // ValidReport is never searched, so temp stays null there. A Select that throws on
                // its filter is ignored and also leaves temp null.
                try
                {
                    if (MyTable.TableName != "ValidReport")
                    {
                        temp = MyTable.Select(selectString);

                    }
                }
                catch (Exception)
                {
                }
                String loc = null;
                // Conversion rows join the non-empty path parts with "->": "Zone" and "Ch1" with
                // no sub-node or expander give "Zone->Ch1->". "|  |" counts as no child, and a
                // null loc concatenates as empty text.
                if (MyTable.TableName != "ValidReport")
                {
                    if (myParentNode != null && myParentNode != "")
                    {
                        loc = myParentNode + "->";
                    }
                    if (myChildNode != null && myChildNode != "" && myChildNode != "|  |")
                    {
                        loc = loc + myChildNode + "->";
                    }
                    if (mySubChildNode != null && mySubChildNode != "")
                    {
                        loc = loc + mySubChildNode + "->";
                    }
                    if (myExpander != null && myExpander != "")
                    {
                        loc = loc + myExpander;
                    }

                }
                else
                {
                    // ValidReport rows join the same parts with single spaces instead.
                    if (myParentNode != null && myParentNode != "")
                    {
                        loc = myParentNode + " ";
                    }
                    if (myChildNode != null && myChildNode != "" && myChildNode != "|  |")
                    {
                        loc = loc + myChildNode + " ";
                    }
                    if (mySubChildNode != null && mySubChildNode != "")
                    {
                        loc = loc + mySubChildNode + " ";
                    }
                    if (myExpander != null && myExpander != "")
                    {
                        loc = loc + myExpander;
                    }
                }

                // For conversion rows with a child, sub-node or expander, the title is appended,
                // e.g. "Zone->Ch1-> / Volume".
                if (myTitle != null && ((myExpander != "" && myExpander != null) || (mySubChildNode != null && mySubChildNode != "") || (myChildNode != null && myChildNode != "")) && MyTable.TableName != "ValidReport")
                {
                    loc = loc + " / " + myTitle;
                }
                else if (myChildNode != null && myChildNode != "")
                {
                    // Drops the trailing "->" or a single trailing space separator.
                    loc = loc.EndsWith("->") ? loc.Remove(loc.Length - 2) : (loc.EndsWith(" ") ? loc.Remove(loc.Length - 1) : loc);
                }

                // The lookup used the offset record, but for Trunking and MDC System parents the
                // stored record is the base one kept in first.
                if ((recNum != 0) && myParentNode.Contains("Trunking") && first != null)
                {
                    curRecNum = first;
                }
                if ((recNum != 0) && myParentNode.Contains("MDC System") && first != null)
                {
                    curRecNum = first;
                }

                
                // A new row is added when the search found no match, and always for ValidReport,
                // which keeps duplicates.
                if ((temp != null && temp.Length == 0) || MyTable.TableName == "ValidReport")
                {
                    //We can add new row if difference is editable and there aren't same field
                    row["FieldName"] = myTitle;
                    row["RecordNumber"] = curRecNum;
                    //unit ID, speaker volume,alert tone volume, emerg alert tone volume, xreauth beep timer
                    if (myID == "19742" || myID == "19546" || myID == "19544" || myID == "19640" || myID == "22608" || myID == "22610" || myID == "21530" || myID == "21535" || myID == "21534" || myID == "21531" || myID == "9468" || myID == "9467" || myID == "9466" || myID == "7737" || myID == "7735" || myID == "7734" || myID == "8984")
                    {
                        row["OldLocation"] = loc + myTitle;
                    }
                    else
                    {
                        row["OldLocation"] = loc;
                    }
                    row["OldValue"] = myValue;
                    row["APXLocation"] = locationAPX;
                    row["APXValue"] = valueAPX;
                    row["APXRecord"] = recordAPX;
                    row["FieldID"] = myID;
                    row["CPName"] = nameCP;
                    // The finally block sets done to false on every path, so this branch returns
                    // false whether Rows.Add succeeds or throws ArgumentException.
                    try
                    {
                        MyTable.Rows.Add(row);
                    }
                    catch (ArgumentException)
                    {
                        done = false;
                    }
                    finally
                    {
                        done = false;
                    }
                    return done;
                }
                else
                { //Special case because have different menu on APX/IW
                    if (myID == "19742" || myID == "19546" || myID == "19544" || myID == "19640")
                    {
                        // The comparison with "" checks the stored text, so an empty value adds no
                        // row.
                        if ((temp.Length > 0) && (temp[0]["APXValue"].ToString() != "") && specNum == 0)
                        {
                            DataRow row1 = MyTable.NewRow();
                            row1["FieldName"] = myTitle;
                            row1["RecordNumber"] = curRecNum;
                            row1["OldLocation"] = loc + myTitle;
                            row1["OldValue"] = myValue; ;
                            row1["APXLocation"] = locationAPX;
                            row1["APXValue"] = valueAPX;
                            row1["APXRecord"] = recordAPX;
                            // This extra row copies FieldID from the first matched row rather than
                            // from myID.
                            row1["FieldID"] = temp[0]["FieldID"];
                            row1["CPName"] = nameCP;
                            MyTable.Rows.Add(row1);
                        }
                    }

                    // Because we don't do difference in BBData we compare xreauth beep timer on APX with the explicit rowss
                    if (myID == "19546" && temp.Length > 0 && temp[0]["APXValue"] == (object)"")
                    {
                        temp[0]["OldLocation"] = temp[0]["OldLocation"].ToString() + temp[0]["FieldName"];
                    }

                    // Only the empty cells of a match are filled, and non-empty ones are kept; a
                    // DBNull cell reads as "" through ToString. For DEK Button with three matches,
                    // ge reaches 3 only on the last match, so only that row is written.
                    foreach (DataRow tempR in temp)
                    {
                        if (myTable == "DEK Button" && ge != temp.Length)
                        {
                            ad = false;
                        }
                        else
                        {
                            ad = true;
                        }

                        if (tempR["FieldName"].ToString().Length == 0)
                        {
                            if (ad)
                            {
                                tempR["FieldName"] = myTitle;
                            }
                        }
                        if (tempR["RecordNumber"].ToString().Length == 0)
                        {
                            if (ad)
                            {
                                tempR["RecordNumber"] = curRecNum;
                            }
                        }
                        if (tempR["OldLocation"].ToString().Length == 0)
                        {
                            if (ad)
                            {
                                tempR["OldLocation"] = loc;
                            }
                        }
                        if (tempR["OldValue"].ToString().Length == 0)
                        {
                            if (ad)
                            {
                                tempR["OldValue"] = myValue;
                            }
                        }
                        if (tempR["APXLocation"].ToString().Length == 0)
                        {
                            if (ad)
                            {
                                tempR["APXLocation"] = locationAPX;
                            }
                        }
                        if (tempR["APXValue"].ToString().Length == 0)
                        {
                            if (ad)
                            {
                                tempR["APXValue"] = valueAPX;
                            }
                        }
                        if (tempR["APXRecord"].ToString().Length == 0)
                        {
                            if (ad)
                            {
                                tempR["APXRecord"] = recordAPX;
                            }
                        }
                        if (tempR["FieldID"].ToString().Length == 0)
                        {
                            if (ad)
                            {
                                tempR["FieldID"] = myID;
                            }
                        }
                        if (tempR["CPName"].ToString().Length == 0)
                        {
                            if (ad)
                            {
                                tempR["CPName"] = nameCP;
                            }
                        }
                        ge++;
                    }
                }
                // This line is reached only through the existing-row branch.
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region Conversion Report
        /// <summary>
        /// Shared by every call and by both tables; TableInit does not reset it, so it carries over
        /// between reports.
        /// </summary>
        private static string lastRecNum = null;
        #endregion
        #endregion

        #region Properties

        /// <summary>
        /// Read-only values, set only by the constructor from a report row.
        /// </summary>
        public String FieldName
        {
            get { return this.myFieldName; }
        }
        public String RecordNumber
        {
            get { return this.myRecordNumber; }
        }
        public String OldLocation
        {
            get { return this.myOldLocation; }
        }
        public String OldValue
        {
            get { return this.myOldValue; }
        }
        public String APXLocation
        {
            get { return this.myAPXLocation; }
        }
        public String APXValue
        {
            get { return this.myAPXValue; }
        }
        public String APXrecord
        {
            get { return this.myAPXRecord; }
        }
        public String CPName
        {
            get { return this.myCPName; }
        }
        #region Validation Report
        /// <summary>
        /// Read by FieldInfo. AddNewRow tells the tables apart by TableName, so only a table named
        /// "ValidReport" gets space-separated locations and always-add behaviour.
        /// </summary>
        public static DataTable ValidReport = new DataTable("ValidReport");
        #endregion
        #region Conversion Report
        /// <summary>
        /// Read by ConvFieldInfo. Its TableName is "ConvReport", so AddNewRow searches it for
        /// matches before adding.
        /// </summary>
        public static DataTable ConverReport = new DataTable("ConvReport");
        #endregion


        #endregion


    }
}
