using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;
using Microsoft.Reporting.WinForms;
using System.Reflection;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
namespace QuareTix
{
    public partial class Form1 : Form
    {
        
        // This function returns an IDDB from the selected Patriarch IDDB the ID is equal to.
        public static string IDDBtoPatrValue(string IDDBname, ref string file_name, ref string totalNumberOfRecords, string currentNumberOfRecord, ref string myFiledName, ref string mySectionName, ref string myFeatureName,bool mylist, out string[] myListValues, string myID)
        {
            string lineofrecord = null;// the whole xml line as sting
            string tagvalues = null;// line read from the formatted codeplug file
            string cIDDBname = null;// the IDDBname
            string toTagss = null;//the whole ID as string
            string toPatrValue = null;// the tag 
            string originalIDDB = null;// the IDDB as it was passed in
            string folderPath = null;// folder of file_name
            string toPatrFeature = null;//the feature name to match
            string[] split_path = null;// parts of file_name
            string[] split_line = null;//split xml line
            string[] tempstring = null; // general usage
            int records_to_skip = 1;//this is the number of hits to skip before finding the correct ID for the IDDB
            bool ignore_feature = true;// ignore iddb when tag are given in the IDDB
            MyList internal_MyList = new MyList();//object holds all values for IDDB element list

            // A feature name passed in turns the feature check on. "Not Found" is the value this
            // method itself leaves behind when nothing matched.
            if (myFeatureName != null && myFeatureName != "Not Found" )  // States that the DSPSiteCode ClearPath file and IDDBpatrValue is based on IDDB_FeatureFilter.txt file.
            {
                ignore_feature = false;  // a feature name is given, so it has to match
                toPatrFeature = myFeatureName; // it holds feature name.
            }

            // currentNumberOfRecord, unless it is "Default", sets the occurrence to look for. The
            // "@" suffix below can still override it.
            if (currentNumberOfRecord != "Default" && currentNumberOfRecord != null && Convert.ToInt16(currentNumberOfRecord) <= Convert.ToInt16(totalNumberOfRecords))
            {
                records_to_skip = Convert.ToInt16(currentNumberOfRecord);
            }
            else if (currentNumberOfRecord != "Default")
            {
                records_to_skip = Convert.ToInt16(currentNumberOfRecord);
            }

            FileInfo conv = new FileInfo("CCCT_Patriarch_IDDB_IDS_table.txt");
            StreamReader stream = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("QuareTix.CCCT_Patriarch_IDDB_IDS_table.txt"));
            
            string mufile_name = file_name;
            // The folder is rebuilt from every path part except the last. For "C:\a\b.csv" it
            // becomes "C:\a\", and TEMP2.txt is read from that folder.
            split_path = mufile_name.Split('\\'); // each index is a string
            //looping for how ever many strings
            for (int f = 0; f < split_path.Length -1; f++)
            {
                folderPath = folderPath + split_path[f] + "\\";
            }

            FileInfo filss = new FileInfo(folderPath + "TEMP2.txt");
            StreamReader fs = filss.OpenText();

            // Both log names are based on the output name without ".csv". Entries are appended, so
            // the logs grow across calls.
            FileInfo conv_file = new FileInfo(myLogFilesLocation + "\\" + myOutputName.Replace(".csv","") + "_PatriachFieldsNotFoundInFormatedCodeplugFile.txt"); //File all missing conv items
            FileInfo notin_iddbtable = new FileInfo(myLogFilesLocation + "\\" + myOutputName.Replace(".csv","") + "_IDDB_not_in_Patriarch_DB.txt"); // file all the IDDBs not in Patriarch table

            int countediddposition = 0;
            int countedpositionoffeature = 0;
            int signpositionoffeature = 0;
            int valueMultiplier = 1;
            // values reported for the list entries
            string listvalue1 = null;
            string listvalue2 = null;
            string listvalue3 = null;
            string listvalue4 = null;
            string listvalue5 = null;
            // look for _+_ that's the seperator between IDDB name and feature filter
            // @ separates the IDDB and the record number, _Xx_ the IDDB and a multiplier
            try
            {
                // The identifier may carry suffixes. "@n" picks the n-th occurrence, "_+_name"
                // demands a feature name, and "_Xx_n" multiplies the value. They are parsed in
                // that order, and each branch adds the "IDDB_" prefix so the name matches the
                // first column of the table. Any parse error is swallowed by the empty catch, so
                // the name is used as far as it got.
                if (IDDBname.Contains("_+_") || IDDBname.Contains("@") || IDDBname.Contains("_Xx_")) {
                    foreach (char tokenchar in IDDBname)
                    {
                        if (tokenchar == '+')
                        {
                            signpositionoffeature = countedpositionoffeature;

                        }
                        countedpositionoffeature++;
                    }
                    if (IDDBname.Contains("@"))
                    {
                        // This overrides any record number taken from currentNumberOfRecord above.
                        // For "978622230@2", records_to_skip becomes 2 and the name becomes
                        // "IDDB_978622230".
                        records_to_skip = Convert.ToInt16(IDDBname.Substring(IDDBname.IndexOf("@") + 1)); // get the second number of the record after @:  example IDDB_978622230@1
                        IDDBname = IDDBname.Substring(0, IDDBname.IndexOf("@")); // get everything before the @: example IDDB_978622230
                        if (!IDDBname.Contains("_+_") && !IDDBname.Contains("_Xx_"))
                        {
                            IDDBname = "IDDB_" + IDDBname;
                        }

                    }
                    if (IDDBname.Contains("_+_"))
                    {
                        cIDDBname = IDDBname;
                        // signpositionoffeature holds the index of the last '+'. For "123_+_Zone"
                        // that is 4, so Remove(3) leaves "123" and Substring(6) gives the feature
                        // "Zone".
                        IDDBname = IDDBname.Remove(signpositionoffeature - 1);
                        toPatrFeature = cIDDBname.Substring(signpositionoffeature + 2);
                        IDDBname = "IDDB_" + IDDBname;
                    }
                    if (IDDBname.Contains("_Xx_"))
                    {
                        signpositionoffeature = IDDBname.IndexOf("_Xx_");
                        cIDDBname = IDDBname;
                        IDDBname = IDDBname.Remove(signpositionoffeature);
                        // For "978622230_Xx_10", IndexOf gives 9 and removing the first 13
                        // characters leaves "10". The multiplier must be an integer, because the
                        // returned value is later multiplied as Int32.
                        valueMultiplier = Convert.ToInt32(cIDDBname.Remove(0, signpositionoffeature+4)); // get the multiplier after _Xx_:  example IDDB_978622230_Xx_10
                        IDDBname = "IDDB_" + IDDBname;
                    }

                }
                else
                {
                    originalIDDB = IDDBname;
                    IDDBname = "IDDB_" + IDDBname;
                }
            }
            catch
            {
            }

            // Rows of the embedded table are tab separated: column 0 is the prefixed IDDB name and
            // column 1 is the tag to search for. The loop stops on the first exact name match or
            // at the end of the table. At the end of the table, split_line still holds the
            // previous row.
            do //This is where it looks for the DSPSite code in the Patriach DB
            {
                lineofrecord = stream.ReadLine();
                if (lineofrecord != null)
                {
                    split_line = lineofrecord.Split('\t');
                }

                for (int i = 0; i < split_line.Length; i++)
                {
                    if (i == 0 && split_line[0] != null)
                    {
                        cIDDBname = split_line[i];
                    }
                    if (i == 1 && split_line[1] != null)
                    {
                        toPatrValue = split_line[i];
                    }

                }
                countediddposition++;


            } while (cIDDBname != IDDBname && lineofrecord != null);// trys to find tag.
            stream.Close();
            if (cIDDBname == IDDBname) // if statement checks for the tag that the parsing tool is printing for
            {
                countediddposition++;
                FileInfo filer = new FileInfo(myLogFilesLocation + "\\" + myOutputName.Replace(".csv","") + "_IDDBs_found_in_Patriarch_DB.txt"); // destinates the file
                
                StreamWriter foundIDDB = filer.AppendText();
                foundIDDB.WriteLine(originalIDDB + " ||  " + toPatrValue);
                foundIDDB.Close();

                // The table value is wrapped in one character on each side. Those two characters
                // are cut and the spaces removed, so "[A B]" becomes "AB", which matches the
                // space-stripped names from the export.
                if (toPatrValue.Length > 2)
                {
                    toPatrValue = toPatrValue.Substring(1,toPatrValue.Length-2);
                    toPatrValue = toPatrValue.Replace(" ","");
                }
                // the actual searching begins at this line of code
                countediddposition = 1;
                string listvalue = null;
                bool change_in_localizer = false;
                do
                {
                    tagvalues = fs.ReadLine();
                    if ( tagvalues != null)
                    {
                        // Export lines are split on double quotes, so the number of pieces tells
                        // the line layout apart. Eight pieces is the spare layout, more than eight
                        // is the record layout, and five to eight pieces with an empty fourth
                        // piece is a plain value.
                        tempstring = tagvalues.Split('"');
                    }

                    // This is recomputed for every export line, so a feature filter lets only
                    // lines whose first field equals the feature, ignoring spaces, produce a
                    // result.
                    if (tempstring[0] != null && toPatrFeature != null && toPatrFeature != "Not Found" )  // States that the DSPSiteCode ClearPath file and IDDBpatrValue is based on IDDB_FeatureFilter.txt file.
                    {
                        // Compares the names, only a match lets the value be taken
                        ignore_feature = toPatrFeature.Replace(" ", "") == tempstring[0].Replace(" ", "");
                    }
                    if (tempstring.Length == 8) // for the spares
                    {
                        myFiledName = tempstring[4];
                        split_line = tempstring[3].Split('|');
                        if (tempstring[3] != "")
                        {
                            // A multi-value entry holds several numbers separated by '|'. Only the
                            // first is kept as the total record count.
                            tempstring[3] = split_line[0]; // this is the code for the * where there are multpile values in the spot.
                            toTagss = tempstring[2];
                            totalNumberOfRecords = tempstring[3];
                            mySectionName = "Does not exist";

                        }
                        else
                        {
                            // The export gives no record number here, so the record is taken as
                            // the first.
                            currentNumberOfRecord = "1"; // at this point there is only number so it doesn't matter what you pick.
                            toTagss = "1";
                            if (!mylist)
                            {
                                totalNumberOfRecords = "1";
                            }
                            mySectionName = tempstring[2];
                        }
                        if (toTagss == "")
                        {
                            toTagss = null;
                        }

                        // Convert.ToInt16(null) returns 0. A blank record column therefore matches
                        // only when records_to_skip is 0.
                        if (tempstring[4].Replace(" ","")  == toPatrValue && records_to_skip == Convert.ToInt16(toTagss)) // starts checking each index here to string is exatcly the same as the tag... also tag is exactly what is passed from parsing tool
                        {
                            if (ignore_feature)
                            {
                                // 66 only marks that a match happened. Any value other than 1
                                // suppresses the missing log.
                                countediddposition = 66;
                                if (tempstring[3] == "") // single value
                                {
                                    myFeatureName = tempstring[0];
                                    if (mylist)
                                    {
                                        // List values in this layout are separated by '^'.
                                        internal_MyList.myList = tempstring[6].Split('^');
                                        listvalue = tempstring[6];
                                    }
                                    else
                                    {
                                        DisplayValReport.AddNewRow(myID, "1", "", "", "", tempstring[0], tempstring[2], null, null, tempstring[4], tempstring[6], null, DisplayValReport.ConverReport, CPname);
                                        fs.Close();
                                        myListValues = null;
                                        if (valueMultiplier == 1)
                                        {
                                            return tempstring[6];
                                        }else
                                        {
                                            // The multiplier only applies to integer values. A
                                            // non-numeric value here throws a FormatException out
                                            // of this method.
                                            return Convert.ToString(Convert.ToInt32((tempstring[6]))*valueMultiplier);
                                        }
                                        
                                    }
                                }
                                else // 2+ values
                                {
                                        myFeatureName = tempstring[0];
                                    if (mylist)
                                    {
                                        internal_MyList.myList = tempstring[6].Split('^');
                                        listvalue = tempstring[0];

                                    }
                                    else
                                    {
                                        DisplayValReport.AddNewRow(myID, tempstring[2], "", "", "", tempstring[0], tempstring[2], null, null, tempstring[4], tempstring[6], null, DisplayValReport.ConverReport, CPname);
                                        fs.Close();
                                        myListValues = null;
                                        if (valueMultiplier == 1)
                                        {
                                            return tempstring[6];
                                        }
                                        else
                                        {
                                            return Convert.ToString(Convert.ToInt32((tempstring[6])) * valueMultiplier);
                                        }

                                    }
                                }   
                            }
                        }
                    }

                    // In the record layout, pieces 1 and 5 must be empty. Piece 2 is the record
                    // number, 3 the total, 4 the section, 6 the tag and 8 the value.
                    if (tempstring.Length > 8 && tempstring[1] == "" && tempstring[5] == "" && tempstring[6].Replace(" ", "") 
                        == toPatrValue && records_to_skip == Convert.ToInt16(tempstring[2])) 
                        
                    {
                        if (ignore_feature)
                        {
                            currentNumberOfRecord = tempstring[2];
                            totalNumberOfRecords = tempstring[3];
                            mySectionName = tempstring[4];
                            myFiledName = tempstring[6];

                            countediddposition = 66;
                            myFeatureName = tempstring[0];
                            if (mylist)
                            {
                                listvalue1 = tempstring[0];
                                listvalue4 = tempstring[4];
                                listvalue5 = tempstring[6];
                                // Split() with no arguments splits on whitespace, so list items
                                // here must not contain spaces.
                                internal_MyList.myList = tempstring[8].Split();
                                listvalue = tempstring[0];
                            }
                            else
                            {
                                // The ID "dumy" fetches a value without adding any report row.
                                if (myID != "dumy")
                                {
                                    // IDs that contain "l", apart from "8614l", get no section
                                    // column in the report row.
                                    if (myID.Contains("l") && myID != "8614l")
                                    {
                                        DisplayValReport.AddNewRow(myID, tempstring[2], "", "", "", tempstring[0], null, null, null, tempstring[6], tempstring[8],  null, DisplayValReport.ConverReport, CPname);
                                    }
                                    else
                                    {
                                        DisplayValReport.AddNewRow(myID, tempstring[2], "", "", "", tempstring[0], null, null, tempstring[4], tempstring[6], tempstring[8], null, DisplayValReport.ConverReport, CPname);
                                    }
                                    
                                }

                            fs.Close();
                            myListValues = null;
                            if (valueMultiplier == 1)
                            {
                                return tempstring[8];
                            }else
                            {
                                    return Convert.ToString(Convert.ToInt32(tempstring[8]) * valueMultiplier);
                            }
                            }
                        }
                    }
                    // values without a list at the beginning
                    if (tempstring.Length > 4 && tempstring[3] == "" && tempstring.Length < 9)
                    {
                        // A plain value only matches when the record number passed in by the
                        // caller equals records_to_skip. This is because this layout has no record
                        // column of its own.
                        if (ignore_feature && tempstring[2].Replace(" ","") == toPatrValue && tempstring.Length < 7 && records_to_skip == (currentNumberOfRecord == "Default" ? 1 : Convert.ToInt16(currentNumberOfRecord )))
                        {
                            countediddposition = 66;
                            myFeatureName = tempstring[0];
                            if (mylist)
                            {
                                internal_MyList.myList = tempstring[4].Split();
                                listvalue = tempstring[0];

                            }
                            else
                            {
                                if (myID != "dumy")
                                {
                                    DisplayValReport.AddNewRow(myID, "1", "", "", "", tempstring[0],  null, null, null,  tempstring[2], tempstring[4], null, DisplayValReport.ConverReport, CPname);
                                }
                                fs.Close();
                                myListValues = null;
                                if (valueMultiplier == 1)
                                {
                                    return tempstring[4];
                                }else
                                {
                                    return Convert.ToString(Convert.ToInt32(tempstring[4]) * valueMultiplier);
                                }
                                
                            }
                        }
                    }


                    // stop once the feature of the list has been passed
                    if (listvalue != null)
                    {
                        if (listvalue != tempstring[0])
                        {
                            change_in_localizer = true;
                            fs.Close();
                        }
                    }
                } 
                while (tagvalues != null && !change_in_localizer); // do while that checks the number of ticks to find correct tag
                fs.Close();

                if (countediddposition == 1)  //indicator that the IDDB does not have a matching IDIit writes it into a new log file
                {
                    FileInfo filers = conv_file;
                    StreamWriter conv_new = filers.AppendText();
                    conv_new.WriteLine(originalIDDB +"    "+ toPatrValue);
                    conv_new.Close();
                }
            }
            else
            {
                FileInfo filers = notin_iddbtable;
                StreamWriter notfoundIDDB = filers.AppendText();

                notfoundIDDB.WriteLine(originalIDDB + " ||  " + toPatrValue);
                notfoundIDDB.Close();
            }
            // Only the list path reaches here with values. Each list item becomes its own report
            // row, numbered "record/1", "record/2" and so on.
            myListValues = internal_MyList.myList;
            if (myListValues != null)
            {
                if (mylist && myListValues.Length > 0 && myID != "dumy")
                {
                    int counter = 1;
                    foreach (string item in myListValues)
                    {
                        DisplayValReport.AddNewRow(myID, currentNumberOfRecord + "/" + counter, "", "", "", listvalue1, listvalue2, listvalue3, listvalue4, listvalue5, item, null, DisplayValReport.ConverReport, CPname);
                        counter++;
                    }
                }
            }
            // The feature name is reset, so a caller that passes it back on the next call will
            // skip the feature filter at the top.
            myFeatureName = "Not Found";
            fs.Close();

            // "Default" is returned whenever no single value was found, including after a list was
            // reported.
            return "Default";
            
        }
        
        // adds a new row into the table for display
        public bool AddNewRow(string myID, string curRecNum, string totalNumberOfRecords, string myTag_IDDB, string myParentNode, string myChildNode, string mySubChildNode, string myExpander, string myTitle, string myValue, string myTable, DataTable MyTable)
        {
            bool testvalue = true;
            DataRow dr = MyTable.NewRow();

            dr["myID"] = myID;
            dr["curRecNum"] = curRecNum;
            dr["totalRecNum"] = totalNumberOfRecords;
            dr["myTag_IDDB"] = myTag_IDDB;
            dr["myParentNode"] = myParentNode;
            dr["myChildNode"] = myChildNode;
            dr["mySubChildNode"] = mySubChildNode;
            dr["myExpander"] = myExpander;
            dr["myTitle"] = myTitle;
            dr["myValue"] = myValue;
            dr["myTable"] = myTable;
            

            try
            {
                MyTable.Rows.Add(dr);
            }
            catch (ArgumentException)
            {
                testvalue = false;
            }
            finally
            {
                testvalue = false;
            }

            return testvalue;
        }
        /// <summary>
        /// Reads the embedded rule file for myID. The rules block starts at the first line whose
        /// first tab field equals myID and ends at the next such line. It returns true only when
        /// the block has no LISTVALUE or UCLSYSID marker. list reports the list rule, ucl_offset
        /// the offset and ucl_sys_id the system-ID rule.
        /// </summary>
        public bool SpecialRules(string myID, ref string myrules_buffer, out bool list, out int ucl_offset, out bool ucl_sys_id)
        {
            //this function is meant to hard code in any special calculations that need to be made to return the value
            //required

            string lines = null;
            string[] linesstring = null;
            bool wheretofind = true;
            bool activerules = false;
            bool rulefound = false;
            int counterforbuffer = 0;
            ucl_sys_id = false;

            FileInfo rules = new FileInfo("Mackinaw_Conv_Constraint.txt"); // manual path
            StreamReader stream = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("QuareTix.Mackinaw_Conv_Constraint.txt"));

            do//do really should be renamed to search for 
            {
                lines = stream.ReadLine();
                if (lines != null)
                {
                    linesstring = lines.Split('\t');
                }

                foreach (string s in linesstring)
                {
                    // A "LIST" field only counts while a block is being captured.
                    if (s == "LIST")
                    {
                        if (activerules)
                        {
                            list = true;
                        }
                    }
                }
                //look for the first ID which my temporarly disables wheretofind
                if (linesstring[0].Trim() == myID)
                {
                    // Capture only starts once, on the first occurrence of the ID. The buffer is
                    // cleared so that text left over from the caller is dropped.
                    if (wheretofind && counterforbuffer == 0)
                    {
                        myrules_buffer = null;
                        wheretofind = false;
                        activerules = true;
                    }
                }
                //look for a second ID that signifies the first clause is done
                if (linesstring[0].Trim() == myID && !wheretofind && counterforbuffer != 0)
                {
                    wheretofind = true;
                    activerules = false;
                    rulefound = true;
                }
                //if wheretofind is Trur and  rules_found is negative  and look ID is not found save every next
                //line into rules found untill the next ID is found this code doesn't look for multiple spots
                if (activerules)
                {
                    // Lines are joined without separators, including the opening ID line itself.
                    myrules_buffer = myrules_buffer + lines;
                    counterforbuffer++;
                }
                
                // The offset is reset on every line and keeps -1 unless a closed block contains
                // "OFFSET=".
                ucl_offset = -1;
                if (rulefound)
                {
                    if (myrules_buffer.Contains("OFFSET="))
                    {
                        // Only the single character after the first '=' in the block is read. So
                        // "OFFSET=3" gives 3, and offsets above 9 cannot be expressed.
                        ucl_offset = Convert.ToInt16(myrules_buffer.Substring(myrules_buffer.IndexOf('=') + 1, 1));
                    }
                    if (myrules_buffer.Contains("LISTVALUE"))
                    {
                        list = true;
                        return false;
                    }
                    if (myrules_buffer.Contains("UCLSYSID"))
                    {
                        ucl_sys_id = true;
                        list = false;
                        return false;
                    }
                    stream.Close();
                    list = false;
                    return true;
                }

            } while (lines != null); // checks for a new line character in file
            /*What is does is looks for the first ID2 then it captures all lines into
             *rules_buffre untill the second ID is found at this point thats why rules_found boolean is
             *true if this does not return true SPECIAL RULES is false 
             */
            stream.Close();
            list = false;
            return false;
        }
    }
}
