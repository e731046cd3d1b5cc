/*
 * Builds an XML document as an array of text lines, one element per line, from a tab-separated
 * input file, then writes it to disk. The constructor parses an embedded resource of constant
 * declarations into "Name = value" ID pairs. For each input line, newLineIDs and Embedded derive
 * the Recset, Node, Section and embedded-record names and IDs, and AddRecord inserts them at
 * positions it finds by scanning myOutput. The field myNewNodesLocation is a shared insertion
 * cursor: AddRecord moves it, the Make/Create helpers read it, and Resize checks it before letting
 * any array grow. After the records are in, AddRecord wraps the root, removes duplicate call IDs
 * and empty frequency-option fields, and writes log snapshots through Print. AddRadioProfiles then
 * inserts resource lines after the radio-profiles Recset, adds a header and writes the final file
 * to the folder that Location chose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace QuareTix
{
    public partial class XML_Creator
    {
        /// <summary>
        /// The document being built, one XML line per element. It starts as a five-line skeleton,
        /// and every insertion shifts later lines down, so stored indexes go stale after any
        /// insert.
        /// </summary>
        private string[] myOutput = new string[5];
        /// <summary>
        /// Lines that could not be placed because their target position was 2 or less end up here
        /// instead of in myOutput. Slot 0 starts as null.
        /// </summary>
        string[] Unrecorded = new string[1];
        /// <summary>
        /// Values collected from input lines tagged as a radio profile selection. The last slot is
        /// always the empty one waiting for the next value, because each value is written there and
        /// the array then grows by one.
        /// </summary>
        string[] radioProfileSelector_C = new string[1];
        string[] radioProfileSelector_T = new string[1];
        /// <summary>
        /// Entries of the form "Name  = value", built by myFeaturesandSectionID from the constant
        /// declarations. The name keeps one trailing space, so there are two spaces before the "=".
        /// </summary>
        string[] myIDs = new string[0];
        string strSectionIdStart;
        string strFeatureIdStart;
        string myInputLocation;
        string myOutputLocation;
        string myLine;
        string myNodesID;
        string myNodeSName;
        string mySectionID;
        string mySectionName;
        string myTotalRecords;
        string myCurrentRecord;
        string myRecordNumberName;
        string myOldNodeSName;
        string myEmbRecsetName;
        string myEmbRecsetID;
        string myEmbSectionID;
        string typeOfUCL;

        /// <summary>
        /// Insertion cursor into myOutput. Its initial value 3 is the first index after the
        /// "&lt;Root&gt;" line of the skeleton, and it is also the gate Resize checks before
        /// growing an array.
        /// </summary>
        int myNewNodesLocation = 3;
        /// <summary>
        /// Feature IDs of every Recset written so far. AddRecord searches this list to avoid
        /// writing the same Recset twice.
        /// </summary>
        string[] myInputNodeS;
        /// <summary>
        /// Keys of Nodes written so far, built as node ID plus node name with an optional " -
        /// record" suffix. They are used for duplicate checks.
        /// </summary>
        string[] myInputNode;
        /// <summary>
        /// Keys of Sections written so far. AddRecord and MakeNewSection compare against them
        /// before adding a Section.
        /// </summary>
        string[] myInputSection;
        /// <summary>
        /// Names whose feature ID could not be found. They are appended here one slot at a time, so
        /// the array stays null until the first miss.
        /// </summary>
        string[] MissingNodeSID;
        string[] MissingSectionID;
        
        /// <summary>
        /// Base values read from the "SectionIdStart =" and "FeatureIdStart =" declarations. Later
        /// declarations written as an offset from these bases have the base added to their offset.
        /// </summary>
        int mySectionIdStart;
        int myFeatureIdStart;
        int localRecodNumber;
        string ConventionalPersonalityGeneralSecID;
        string TrunkingPersonalityGeneralSecID;
        string RadioProfilesFeatureID;

        Assembly myAssembly;

        public XML_Creator()
        {
            // The ID table must be loaded before any record is built, because newLineIDs and
            // myNodeSnameID only search myIDs.
            myFeaturesandSectionID();
            myOutput[0] = "<?xml version=\"1.0\" encoding=\"UTF-8\" ?> ";
            myOutput[1] = "<Root ExportedAllFeatures=\"True\" ConverterGenerated=\"True\">";
            myOutput[2] = "<Root>";
            myOutput[3] = "</Root>";
            myOutput[4] = "</Root>";
        }

        #region private bool Embedded(string line)
        /// <summary>
        /// Returns true when the current input line names an embedded recset in its last tab field,
        /// and fills myEmbRecsetName, myEmbRecsetID and myEmbSectionID as side effects. It splits
        /// the shared myLine, so AddRecord sets myLine before calling, and the line argument is
        /// only checked for null.
        /// </summary>
        private bool Embedded(string line)
        {
            if (line != null)
            {
                // Both IDs are cleared first, so a line with an empty last field leaves them null
                // rather than carrying values over from the previous line.
                myEmbSectionID = null;
                myEmbRecsetID = null;
                string[] lineParts = myLine.Split('\t');
                StreamWriter myLog;

                // An empty last field means the line has no embedded recset. Example: a line
                // ending in a tab splits into a final "" element, so the method returns false
                // here.
                if (lineParts[lineParts.Length - 1].Length == 0)
                    return false;

                myEmbRecsetName = lineParts[lineParts.Length - 1];
                foreach (string myID in myIDs)
                {
                    // The lookup key joins the field six from the end with the recset name,
                    // removes all spaces, and adds a fixed suffix. Example: "Zone List" and "Scan
                    // Item" give "ZoneListScanItemInnerSectionSecID". A later matching entry
                    // overwrites the sentinel, because a match is tested before the null check.
                    if (myID.Contains(lineParts[lineParts.Length - 6].Replace(" ", "") + myEmbRecsetName.Replace(" ", "") + "InnerSectionSecID"))
                        myEmbSectionID = myID.Split('=')[1];
                    else if (myEmbSectionID == null)
                        myEmbSectionID = "-11";

                    // Same key pattern with the feature suffix. When no entry matches,
                    // myEmbRecsetID stays at "-12".
                    if (myID.Contains(lineParts[lineParts.Length - 6].Replace(" ", "") + myEmbRecsetName.Replace(" ", "") + "InnerFeatureID"))
                        myEmbRecsetID = myID.Split('=')[1];
                    if (myEmbRecsetID == null)
                        myEmbRecsetID = "-12";
                }

                // "-11" means no entry matched the embedded section key. The miss is appended to a
                // log file in Form1.myLogFilesLocation, and processing continues with the sentinel
                // ID.
                if (myEmbSectionID == "-11")
                {
                    myLog = new StreamWriter(Form1.myLogFilesLocation + "\\LogEmb_IDs.txt", true);
                    myLog.WriteLine(myEmbRecsetID + " for EmbRecset Name = \"" + myEmbRecsetName + "\"" + myEmbSectionID + "\" for EmbSection Name = \"" + lineParts[lineParts.Length - 6].Replace(" ", "") + myEmbRecsetName.Replace(" ", ""));
                    myLog.Close();
                    myLog.Dispose();
                }
                // The ID is still null only when myIDs is empty. In every other case the loop has
                // set either a real ID or "-11".
                if (myEmbSectionID == null)
                    return false;
                return true;
            }
            return false;
        }
        #endregion

        #region private void newLineIDs(string newLine)
        /// <summary>
        /// Derives the node (feature) and section names for one input line from fixed offsets
        /// counted from the end of its tab fields, then looks up their IDs in myIDs. The results go
        /// into myNodeSName, mySectionName, myNodesID and mySectionID, which AddRecord reads right
        /// after calling this.
        /// </summary>
        private void newLineIDs(string newLine)
        {
            StreamWriter myLog;
            if (newLine != null)
            {
                string[] lineParts = newLine.Split('\t');
                int i;

                // For lines with a Controls field followed by Switches, the Controls column is
                // removed and the column layout after Switches is rewritten. The offsets counted
                // from the end below therefore land on different fields for these lines.
                if (newLine.Contains("Controls\tSwitches"))
                    lineParts = newLine.Replace("Controls\t", "").Replace("Switches\t", "Switches\t\t").Replace(" Switches\t", " Switches").Split('\t');

                // The section name is the field four from the end, with its spaces removed and
                // "SecID" added. Example: "Rx Frequency" becomes "RxFrequencySecID".
                mySectionName = lineParts[lineParts.Length - 4].Replace(" ", "") + "SecID";
                // Searches the fields 6 to 9 places from the end for the first one longer than one
                // character, which names the node. Setting i to 11 ends the loop at that first
                // hit. Example: node "Zone Channel" gives "ZoneChannelRxFrequencySecID" and
                // "ZoneChannelFeatureID".
                for (i = 6; i < 10; i++)
                {
                    if (lineParts[lineParts.Length - i].Length > 1)
                    {
                        myNodeSName = lineParts[lineParts.Length - i].Replace(" ", "");
                        mySectionName = myNodeSName + mySectionName;
                        myNodeSName += "FeatureID";
                        i = 11;
                    }
                }

                myNodesID = null;
                mySectionID = null;
                // These normalizations are applied to the names before the lookup, so they must
                // produce exactly the spelling of the constant names in the resource.
                mySectionName = mySectionName.Replace("and", "And");
                myNodeSName = myNodeSName.Replace("and", "And");
                mySectionName = mySectionName.Replace("/", "");
                mySectionName = mySectionName.Replace("-", "");

                foreach (string myID in myIDs)
                {
                    // Takes the entry's name part. IndexOf(" = ") lands on the second of the two
                    // spaces that follow each stored name, so subtracting 1 drops the trailing
                    // space. Example: "ZoneChannelFeatureID  = 2050" gives "ZoneChannelFeatureID".
                    // The value part after " = " becomes the ID.
                    if (myID.Substring(0, myID.IndexOf(" = ") - 1) == mySectionName)
                        mySectionID = myID.Substring(myID.IndexOf(" = ") + 3, myID.Length - myID.IndexOf(" = ") - 3);
                    else if (mySectionID == null)
                        mySectionID = "-13";

                    // A name that never matches leaves the sentinel "-14" (nodes) or "-13"
                    // (sections). Both sentinels trigger the log write at the end of this method.
                    if (myID.Substring(0, myID.IndexOf(" = ") - 1) == myNodeSName)
                        myNodesID = myID.Substring(myID.IndexOf(" = ") + 3, myID.Length - myID.IndexOf(" = ") - 3);
                    else if (myNodesID == null)
                        myNodesID = "-14";
                }

                // Strips the lookup suffixes back off. Example: "ZoneChannelFeatureID" becomes
                // "ZoneChannel", and "ZoneChannelRxFrequencySecID" becomes "RxFrequency", taken
                // from after the node-name prefix up to "SecID".
                myNodeSName = myNodeSName.Substring(0, myNodeSName.IndexOf("FeatureID"));
                mySectionName = mySectionName.Substring(myNodeSName.Length, mySectionName.IndexOf("SecID") - myNodeSName.Length);

                // myNodesID is null here only when myIDs is empty, because the loop otherwise sets
                // at least the sentinel.
                if (myNodesID == null)
                {
                    if (MissingNodeSID == null)
                        Array.Resize(ref MissingNodeSID, 1);
                    else
                        Array.Resize(ref MissingNodeSID, MissingNodeSID.Length + 1);
                    MissingNodeSID[MissingNodeSID.Length - 1] = MissingNodeSID[MissingNodeSID.Length - 1] + " replaced with - " + myNodeSName + "  " + myNodesID;
                }
            }

            // This runs even when newLine is null, and then acts on whatever mySectionName the
            // previous call left.
            mySectionName = Form1.RestoreWhiteSpace(mySectionName);
            mySectionName = Form1.RestoreWhiteSpace(mySectionName);
            // One section name is given a fixed spelling after the whitespace is restored. Later
            // code matches on this exact text, including EliminateDuppedUCLCallIds.
            if (mySectionName == "ASTRO25 TrunkingID")
            {
                mySectionName = "ASTRO 25 Trunking ID";
            }

            // Appends every unresolved node or section name to a log file, together with its
            // sentinel ID.
            if (myNodesID == "-14" || mySectionID == "-13")
            {
                myLog = new StreamWriter(Form1.myLogFilesLocation + "\\LogMissing_IDs.txt", true);
                myLog.WriteLine(myNodesID + " for Recset Name = " + myNodeSName + mySectionID + " for Section Name = " + mySectionName);
                myLog.Close();
                myLog.Dispose();
            }
        }
        #endregion

        #region private void myFeaturesandSectionID()...
        /// <summary>
        /// Reads the embedded resource of constant declarations line by line and appends one "Name
        /// = value" entry to myIDs for each section or feature ID it recognizes. Only lines
        /// containing " const " are considered. It reuses myLine, mySectionName and myNodeSName as
        /// scratch, so it must run before any record processing.
        /// </summary>
        private void myFeaturesandSectionID()
        {
            // Sets the process-wide current directory to the executable's folder. The resource
            // itself is read from the assembly, not from disk.
            Directory.SetCurrentDirectory(Form1.exeDir);
            StreamReader myInLocation = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("QuareTix.CommonC5203_V51.txt"));

            do
            {
                myLine = myInLocation.ReadLine();
                if (myLine != null)
                    if (myLine.Contains(" const "))
                    {
                        if (myLine.Contains("SectionIdStart ="))
                        {
                            // Takes the text after "= ". Example: "... SectionIdStart = 1000;"
                            // gives "1000;", and the part before ';' is parsed as a 16-bit integer
                            // into the base value.
                            strSectionIdStart = myLine.Substring(myLine.IndexOf('=') + 2);
                            try
                            {
                                mySectionIdStart = Convert.ToInt16(strSectionIdStart.Substring(0, strSectionIdStart.IndexOf(';')));
                            }
                            catch (FormatException)
                            {
                                // When the value is not a literal, such as "SectionIdStart + 40;",
                                // the number after '+' is added to the base already parsed. With a
                                // base of 1000 the entry gets 1040. This only works if the base
                                // declaration appears earlier in the resource, otherwise the base
                                // is still 0.
                                if (strSectionIdStart.Contains("SectionIdStart"))
                                {
                                    localRecodNumber = Convert.ToInt16(myLine.Substring(myLine.IndexOf('+') + 1, myLine.IndexOf(';') - myLine.IndexOf('+') - 1)) + mySectionIdStart;
                                    mySectionName = localRecodNumber.ToString();
                                    Array.Resize(ref myIDs, myIDs.Length + 1);
                                    // The name is cut from four characters after "int" up to and
                                    // including the space before " = ". Stored names therefore end
                                    // in one space, which newLineIDs strips with its "- 1".
                                    myIDs[myIDs.Length - 1] = myLine.Substring(myLine.IndexOf("int") + 4, myLine.IndexOf(" = ") - myLine.IndexOf(" int ") - 4) + " = " + mySectionName;
                                }
                            }

                        }

                        // Feature IDs are handled the same way as section IDs, with their own base
                        // value.
                        if (myLine.Contains("FeatureIdStart ="))
                        {
                            strFeatureIdStart = myLine.Substring(myLine.IndexOf('=') + 2);
                            try
                            {
                                myFeatureIdStart = Convert.ToInt16(strFeatureIdStart.Substring(0, strFeatureIdStart.IndexOf(';')));
                            }
                            catch (FormatException)
                            {
                                if (strFeatureIdStart.Contains("FeatureIdStart"))
                                {
                                    localRecodNumber = Convert.ToInt16(myLine.Substring(myLine.IndexOf('+') + 1, myLine.IndexOf(';') - myLine.IndexOf('+') - 1)) + myFeatureIdStart;
                                    myNodeSName = localRecodNumber.ToString();
                                    Array.Resize(ref myIDs, myIDs.Length + 1);
                                    myIDs[myIDs.Length - 1] = myLine.Substring(myLine.IndexOf("int") + 4, myLine.IndexOf(" = ") - myLine.IndexOf(" int ") - 4) + " = " + myNodeSName;
                                }
                            }

                        }

                        // Literal section IDs whose text starts with the digits "10" after "SecID
                        // = " are parsed directly, without any base value.
                        if (myLine.Contains("SecID = 10"))
                        {
                            localRecodNumber = Convert.ToInt16(myLine.Substring(myLine.IndexOf('=') + 1, myLine.IndexOf(';') - myLine.IndexOf('=') - 1));
                            mySectionName = localRecodNumber.ToString();
                            Array.Resize(ref myIDs, myIDs.Length + 1);
                            myIDs[myIDs.Length - 1] = myLine.Substring(myLine.IndexOf("int") + 4, myLine.IndexOf(" = ") - myLine.IndexOf(" int ") - 4) + " = " + mySectionName;
                        }

                        // Literal feature IDs whose text starts with "2" after "FeatureID = " are
                        // parsed directly.
                        if (myLine.Contains("FeatureID = 2"))
                        {
                            localRecodNumber = Convert.ToInt16(myLine.Substring(myLine.IndexOf('=') + 1, myLine.IndexOf(';') - myLine.IndexOf('=') - 1));
                            myNodeSName = localRecodNumber.ToString();
                            Array.Resize(ref myIDs, myIDs.Length + 1);
                            myIDs[myIDs.Length - 1] = myLine.Substring(myLine.IndexOf("int") + 4, myLine.IndexOf(" = ") - myLine.IndexOf(" int ") - 4) + " = " + myNodeSName;
                        }
                    }

            } while (myLine != null);

            myInLocation.Close();
            // Resets the scratch counter so that later code does not see the last parsed ID in it.
            localRecodNumber = 0;
        }
        #endregion

        #region private string myNodeSnameID(string myfeature)
        /// <summary>
        /// Returns the ID of the myIDs entry whose text contains the feature name (spaces removed)
        /// and "Feature" but not "Section". The loop does not break, so the last matching entry
        /// wins. Example: "RadioProfilesFeatureID  = 2050" splits on spaces into
        /// ["RadioProfilesFeatureID", "", "=", "2050"], so "2050" is returned.
        /// </summary>
        private string myNodeSnameID(string myfeature)
        {
            string[] idParts = null;
            myfeature = myfeature.Replace(" ", "");
            int equalsIndex = -1;

            foreach (string myID in myIDs)
            {
                if (myID.Contains(myfeature) && myID.Contains("Feature") && !myID.Contains("Section"))
                {
                    idParts = myID.Split(' ');
                    equalsIndex = Array.IndexOf(idParts, "=");
                }
            }

            // When no entry matched, the name is appended to MissingNodeSID and null is returned.
            // myNodeSName is set to the compacted name in both outcomes.
            if (equalsIndex < 0)
            {
                if (MissingNodeSID == null)
                    Array.Resize(ref MissingNodeSID, 1);
                else
                    Array.Resize(ref MissingNodeSID, MissingNodeSID.Length + 1);
                MissingNodeSID[MissingNodeSID.Length - 1] = Form1.RestoreWhiteSpace(myfeature);
                myNodeSName = myfeature;
                return null;
            }
            myNodeSName = myfeature;
            return idParts[equalsIndex + 1].Replace(";", "");
        }
        #endregion

        #region private string mySectionNameID(string mysection, string myfeature)
        /// <summary>
        /// Works like myNodeSnameID, but an entry must contain the section name, the word "Section"
        /// and the feature name. Misses go to MissingSectionID, and mySectionName is set as a side
        /// effect.
        /// </summary>
        private string mySectionNameID(string mysection, string myfeature)
        {
            string[] idParts = null;
            mysection = mysection.Replace(" ", "");
            myfeature = myfeature.Replace(" ", "");
            int equalsIndex = -1;

            foreach (string myID in myIDs)
            {
                if (myID.Contains(mysection) && myID.Contains("Section") && myID.Contains(myfeature))
                {
                    idParts = myID.Split(' ');
                    equalsIndex = Array.IndexOf(idParts, "=");
                }
            }

            if (equalsIndex < 0)
            {
                if (MissingSectionID == null)
                    Array.Resize(ref MissingSectionID, 1);
                else
                    Array.Resize(ref MissingSectionID, MissingSectionID.Length + 1);
                MissingSectionID[MissingSectionID.Length - 1] = Form1.RestoreWhiteSpace(myfeature);
                mySectionName = mysection;
                return null;
            }
            mySectionName = mysection;
            return idParts[equalsIndex + 1].Replace(";", "");
        }
        #endregion

        /// <summary>
        /// Grows the array by one slot, or creates a one-slot array from null. It does nothing at
        /// all while the shared cursor myNewNodesLocation is 2 or less, so callers must have set
        /// the cursor before growing myOutput.
        /// </summary>
        private void Resize(ref string[] Input)
        {
            if (myNewNodesLocation > 2)
            {
                if (Input == null)
                {
                    Array.Resize(ref Input, 1);
                    return;
                }
                Array.Resize(ref Input, Input.Length + 1);
            }
        }

        /// <summary>
        /// Moves every element from index position-1 onward two places to the right, starting from
        /// the end. This leaves position-1 and position unchanged, and position+1 holds a copy of
        /// position-1. The caller must already have grown the array by two so the last two lines
        /// land in the new slots. Writing new lines at position and position+1 then inserts before
        /// the old element at position; writing at position+1 and position+2 inserts after it.
        /// </summary>
        private void PrepareForRecord(ref string[] myArray, int position)
        {
            if (position > 2)
            {
                for (int i = myArray.Length - 1; i > position; i--)
                {
                    myArray[i] = myArray[i - 2];
                }
            }
        }

        #region private void DuppedCallIds(string[] input, ref string[] output)
        /// <summary>
        /// Returns in output every value that equals its predecessor after sorting, so a value
        /// appearing three times is reported twice. Example: ["7","3","7","7"] sorts to
        /// ["3","7","7","7"] and yields ["7","7"].
        /// </summary>
        private void DuppedCallIds(string[] input, ref string[] output)
        {
            int inputIndex = 0;
            int outputIndex = 0;

            foreach (string callId in input)
            {
                // Each null shortens the working copy by one from its end. This drops the right
                // entries because callers fill the array from index 0, which leaves the nulls
                // trailing.
                if (callId == null)
                    Array.Resize(ref input, input.Length - 1);
            }
            Array.Sort(input);

            // Output keeps one spare slot while filling and loses it at the end, so no duplicates
            // gives an empty array, not null.
            Array.Resize(ref output, 1);
            foreach (string callId in input)
            {
                if (inputIndex > 0 && callId == input[inputIndex - 1])
                {
                    output[outputIndex] = callId;
                    Array.Resize(ref output, output.Length + 1);
                    outputIndex++;
                }
                inputIndex++;
            }
            Array.Resize(ref output, output.Length - 1);
        }
        #endregion

        #region private void DeleteEmbNode(ref string[] myArray, int[] position)
        /// <summary>
        /// For each line index listed in position, removes lines starting at that index until it
        /// has removed an "&lt;/EmbeddedNode&gt;" line, which removes a whole embedded node. An
        /// index is marked -1 once its closing tag has been removed, so IndexOf does not find it
        /// again. positionIndex only advances while more entries remain.
        /// </summary>
        private void DeleteEmbNode(ref string[] myArray, int[] position)
        {
            int lineIndex = 0;
            int i = 0;
            int positionIndex = 0;
            int deleteAt = -1;

            foreach (string myArrayLine in myArray)
            {
                do
                {
                    // While the index is still listed, each pass of the inner loop removes exactly
                    // one line at deleteAt. The following lines move up into that index, so the
                    // same index keeps matching until the closing tag is reached.
                    if (Array.IndexOf(position, lineIndex, positionIndex) != -1)
                    {
                        positionIndex = Array.IndexOf(position, lineIndex, positionIndex);
                        deleteAt = position[positionIndex];
                        if (positionIndex < position.Length - 1)
                            positionIndex++;
                    }
                    else
                        deleteAt = -1;

                    // The closing tag is the last line removed for this entry. Clearing the entry
                    // and deleteAt ends the inner loop.
                    if (deleteAt != -1 && myArray[deleteAt] == "</EmbeddedNode>")
                    {
                        position[positionIndex] = -1;
                        for (i = deleteAt; i < myArray.Length - 1; i++)
                            myArray[i] = myArray[i + 1];
                        Array.Resize(ref myArray, myArray.Length - 1);
                        deleteAt = -1;
                    }

                    for (i = deleteAt; deleteAt != -1 && i < myArray.Length - 1; i++)
                        myArray[i] = myArray[i + 1];
                    if (deleteAt != -1)
                        Array.Resize(ref myArray, myArray.Length - 1);
                }
                while (deleteAt != -1);
                lineIndex++;
            }
        }
        #endregion

        /// <summary>
        /// Removes one line of myOutput by shifting the later lines up and shrinking the array by
        /// one.
        /// </summary>
        private void DeleteALine(short position)
        {
            for (int i = position; i < myOutput.Length - 1; i++)
                myOutput[i] = myOutput[i + 1];
            Array.Resize(ref myOutput, myOutput.Length - 1);
        }

        #region private void DeleteALineInEmbSec(int position, string filedName)
        /// <summary>
        /// Removes the first line that contains filedName inside the embedded section enclosing the
        /// given position. It walks back to the nearest "EmbeddedSection Name" line and forward to
        /// the nearest "/EmbeddedSection" line, then searches only between them. If no line
        /// matches, myOutput is left unchanged.
        /// </summary>
        private void DeleteALineInEmbSec(int position, string filedName)
        {
            int sectionStart = 0;
            int sectionEnd = 0;
            bool found = false;

            while (!myOutput[position].Contains("EmbeddedSection Name"))
                position--;
            sectionStart = position;
            while (!myOutput[position].Contains("/EmbeddedSection"))
                position++;
            sectionEnd = position;

            for (int i = sectionStart; i <= sectionEnd; i++)
            {
                if (myOutput[i].Contains(filedName))
                {
                    found = true;
                    position = i;
                    break;
                }
            }

            for (int i = position; i <= myOutput.Length - 2 && found != false; i++)
                myOutput[i] = myOutput[i + 1];
            if (found)
                Array.Resize(ref myOutput, myOutput.Length - 1);
        }
        #endregion

        /// <summary>
        /// Removes every frequency-option field whose element text is empty from its embedded
        /// section. Example: "&lt;Field Name= \"Conventional Frequency Option\" &gt;&lt;/Field&gt;"
        /// splits on '&gt;' to "&lt;/Field" as its second piece, and the text before '&lt;' there
        /// is "", so the line goes.
        /// </summary>
        private void DeleteTRK_FreqOpt()
        {
            for (int i = 0; i <= myOutput.Length - 2; i++)
            {
                if (myOutput[i].Contains("Field Name= \"Conventional Frequency Option"))
                {
                    if (myOutput[i].Split('>')[1].Split('<')[0].Length == 0)
                        DeleteALineInEmbSec(i, "Conventional Frequency Option");
                }
            }
        }

        #region private void EliminateDuppedUCLCallIds()
        /// <summary>
        /// Within each trunking ID section, collects up to five call IDs from its embedded nodes,
        /// then removes every embedded node whose call ID appears more than once. The check runs on
        /// the first line after the section closes, because only then is inSection false while
        /// callIdCount is still above zero. The foreach keeps walking the array it started with,
        /// even after DeleteEmbNode replaces myOutput.
        /// </summary>
        private void EliminateDuppedUCLCallIds()
        {
            int callIdCount = 0;
            int[] nodePositions = null;
            bool inSection = false;
            string[] callIds = new string[5];
            string[] duppedCallIds = null;

            Array.Resize(ref nodePositions, 1);
            foreach (string myOutLine in myOutput)
            {
                if (inSection && myOutLine.Contains("<EmbeddedNode Name=\"ASTRO 25 Trunking ID\" ReferenceKey="))
                {
                    if (callIdCount == 0)
                    {
                        // The first call ID is read from the element text, after the first '>'.
                        // Later ones are read from the quoted value after the second '='. Example:
                        // "...Name=\"X\" ReferenceKey=\"5\">" gives "5".
                        callIds[callIdCount] = myOutLine.Split('>')[1].Split('<')[0];
                        callIdCount++;
                    }
                    else if (callIdCount <= 4)
                    {
                        callIds[callIdCount] = myOutLine.Split('=')[2].Split('"')[1];
                        callIdCount++;
                    }
                }

                if (callIdCount > 0 && !inSection)
                {
                    DuppedCallIds(callIds, ref duppedCallIds);
                    if (duppedCallIds != null && duppedCallIds.Length > 0)
                    {
                        foreach (string callId in duppedCallIds)
                        {
                            // For each duplicate, the node start is taken as one line before the
                            // first line where the call ID appears after the section name, and
                            // DeleteEmbNode removes that node through its closing tag.
                            nodePositions[nodePositions.Length - 1] = LocateRecord(callId, "ASTRO 25 Trunking ID") - 1;
                            DeleteEmbNode(ref myOutput, nodePositions);
                        }
                        inSection = true;
                    }
                    callIdCount = 0;
                    callIds = new string[5];
                }

                if (myOutLine.Contains("<Section Name=\"ASTRO 25 Trunking ID\""))
                    inSection = true;

                // A bare "</Section>" line ends collection for that section. The buffer is only
                // reset here when nothing was collected, otherwise the duplicate check on the next
                // line uses it.
                if (myOutLine == "</Section>")
                {
                    inSection = false;
                    if (callIdCount == 0)
                        callIds = new string[5];
                    duppedCallIds = null;
                }
            }
        }
        #endregion

        private void EliminateBlankPhoneNfromUCL()
        {
        }

        /// <summary>
        /// Inserts an empty EmbeddedRecset pair right after the element at position+1 and returns
        /// the index of its opening tag. The chain CreateEmbRec, CreateEmbNode, CreateEmbSection in
        /// AddRecord nests each new pair inside the previous one by passing the returned index on.
        /// It returns -1 for positions of 2 or less.
        /// </summary>
        private int CreateEmbRec(ref string[] myArray, string recset_name, int position, string EmbRecsetName, string EmbRecsetID, string EmbSectionID)
        {
            Resize(ref myArray);
            Resize(ref myArray);
            if (position > 2)
            {
                PrepareForRecord(ref myArray, position + 1);
                myArray[position + 2] = "<EmbeddedRecset Name=\"" + EmbRecsetName + "\" Id=\"" + EmbRecsetID + "\">";
                myArray[position + 3] = "</EmbeddedRecset>";
                return position + 2;
            }
            return -1;
        }

        /// <summary>
        /// Inserts an empty EmbeddedNode pair right after the element at position and returns the
        /// index of the opening tag. The name is used as both its name and its reference key.
        /// </summary>
        private int CreateEmbNode(ref string[] myArray, int position, string EmbRecsetName)
        {
            Resize(ref myArray);
            Resize(ref myArray);
            if (position > 2)
            {
                PrepareForRecord(ref myArray, position);
                myArray[position + 1] = "<EmbeddedNode Name=\"" + EmbRecsetName + "\" ReferenceKey =\"" + EmbRecsetName + "\">";
                myArray[position + 2] = "</EmbeddedNode>";
                return position + 1;
            }
            return -1;
        }

        /// <summary>
        /// Inserts an empty EmbeddedSection pair right after the element at position and returns
        /// the opening tag's index. AddRecord then decrements the cursor, so CreateRecord's
        /// "position + 1" puts the field directly after this tag.
        /// </summary>
        private int CreateEmbSection(ref string[] myArray, int position, string EmbRecsetName, string EmbSectionID)
        {
            Resize(ref myArray);
            Resize(ref myArray);
            if (position > 2)
            {
                PrepareForRecord(ref myArray, position);
                myArray[position + 1] = "<EmbeddedSection Name=\"" + EmbRecsetName + "\" id =\"" + EmbSectionID + "\">";
                myArray[position + 2] = "</EmbeddedSection>";
                return position + 1;
            }
            return -1;
        }

        /// <summary>
        /// Inserts one Field line right after the element at position by shifting the later lines
        /// down one. The caller must grow the array by one first, otherwise the last line is
        /// overwritten. Positions of 2 or less, including -1 from a failed search, send the field
        /// to Unrecorded instead.
        /// </summary>
        private void CreateRecord(ref string[] myArray, int position, string Name, string Value)
        {
            if (position > 2)
            {
                for (int i = myArray.Length - 1; i > position; i--)
                {
                    myArray[i] = myArray[i - 1];
                }
                myArray[position + 1] = "<Field Name= \"" + Name + "\" >" + Value + "</Field>";
                return;
            }
            Array.Resize(ref Unrecorded, Unrecorded.Length + 1);
            Unrecorded[Unrecorded.Length - 1] = "<Field Name= \"" + Name + " \" >" + Value + "</Field>";
        }

        /// <summary>
        /// Returns the index of the first non-null line in which a '"'-delimited piece equals
        /// record exactly, or -1 if there is none. Example: "&lt;Recset Name=\"Zone\"
        /// Id=\"2050\"&gt;" splits into pieces that include "Zone" and "2050", so it can be found
        /// by either name or ID.
        /// </summary>
        private int LocateRecord(string record)
        {
            int lineIndex = 0;
            string[] lineParts = null;

            foreach (string myOutLine in myOutput)
            {
                if (myOutLine != null)
                {
                    lineParts = myOutLine.Split('"');
                    foreach (string linePart in lineParts)
                    {
                        if (linePart == record)
                            return lineIndex;
                    }
                }
                lineIndex++;
            }
            return -1;
        }

        /// <summary>
        /// Returns the first line in which a quoted piece, trimmed, equals section after record has
        /// been seen in that line or any earlier line. The flag is never reset, so record and
        /// section may be on different lines, and the section line's index is returned. Unlike the
        /// one-argument form, a null line here throws.
        /// </summary>
        private int LocateRecord(string record, string section)
        {
            int lineIndex = 0;
            string[] lineParts = null;
            bool foundRecord = false;

            foreach (string myOutLine in myOutput)
            {
                lineParts = myOutLine.Split('"');
                foreach (string linePart in lineParts)
                {
                    if (linePart == record)
                        foundRecord = true;
                    if (linePart.Trim() == section.Trim())
                    {
                        if (foundRecord)
                            return lineIndex;
                    }
                }
                lineIndex++;
            }
            return -1;
        }

        #region private void MakeNewNodeS(string name, string ID, int location)
        /// <summary>
        /// Inserts an empty Recset pair with the given name and ID before the old element at
        /// location, and records the ID in myInputNodeS. A location below 2 is replaced by the
        /// position just before the last two lines, and the shared cursor is moved there too.
        /// </summary>
        private void MakeNewNodeS(string name, string ID, int location)
        {
            if (location < 2)
            {
                if (ID != null || ID != "")
                {
                    location = myOutput.Length - 2;
                    myNewNodesLocation = myOutput.Length - 2;
                }
            }

            // Example: on the fresh skeleton with the cursor at 3, the Recset pair lands between
            // "<Root>" and the first "</Root>". A location of exactly 2 falls through to
            // Unrecorded.
            if (location > 2)
            {
                Resize(ref myInputNodeS);
                myInputNodeS[myInputNodeS.Length - 1] = ID;
                Resize(ref myOutput);
                Resize(ref myOutput);
                PrepareForRecord(ref myOutput, location);
                myOutput[location] = "<Recset Name=\"" + name + "\" Id=\"" + ID + "\">";
                myOutput[location + 1] = "</Recset>";
                return;
            }
            Array.Resize(ref Unrecorded, Unrecorded.Length + 1);
            Unrecorded[Unrecorded.Length - 1] = "<Recset Name=\"" + name + "\" id=\"" + ID + "\" DataXferOrder=\"X\">";
        }
        #endregion

        #region private void MakeNewNode(string name, int location, string currentRecord)
        /// <summary>
        /// Inserts a Node pair before the old element at location, keyed as "name - currentRecord".
        /// AddRecord uses this form for embedded lines, where the name has no record suffix yet.
        /// The key, prefixed with the current node ID, is recorded in myInputNode.
        /// </summary>
        private void MakeNewNode(string name, int location, string currentRecord)
        {
            if (location > 2)
            {
                Resize(ref myInputNode);
                myInputNode[myInputNode.Length - 1] = myNodesID + name + " - " + currentRecord;
                Resize(ref myOutput);
                Resize(ref myOutput);
                PrepareForRecord(ref myOutput, location);
                myOutput[location] = "<Node Name=\"" + name + "\" ReferenceKey=\"" + name + " - " + currentRecord + "\">";
                myOutput[location + 1] = "</Node>";
                return;
            }
            Array.Resize(ref Unrecorded, Unrecorded.Length + 1);
            // The unplaced form uses the field myRecordNumberName, not the name argument, as both
            // name and key.
            Unrecorded[Unrecorded.Length - 1] = "<Node Name=\"" + myRecordNumberName + "\" ReferenceKey=\"" + myRecordNumberName + "\">";
        }
        #endregion

        #region private void MakeNewNode(string name, int location)
        /// <summary>
        /// Inserts a Node pair for a name that already carries its " - record" suffix. The
        /// displayed Name drops the suffix, while the reference key keeps it in full. It returns
        /// without inserting when myInputNode holds an entry that contains the current node ID and
        /// no " -".
        /// </summary>
        private void MakeNewNode(string name, int location)
        {
            bool nodeExists = false;

            if (myInputNode != null && myNodesID != null)
            {
                foreach (string myNode in myInputNode)
                {
                    if (myNode.Contains(myNodesID) && !myNode.Contains(" -"))
                        nodeExists = true;
                }
            }
            if (nodeExists)
                return;

            if (location > 2)
            {
                Resize(ref myInputNode);
                myInputNode[myInputNode.Length - 1] = myNodesID + name;
                Resize(ref myOutput);
                Resize(ref myOutput);
                PrepareForRecord(ref myOutput, location);
                // The visible name is cut two characters before the last '-'. Example: "Zone
                // Channel - 4" has its last '-' at index 13, so the name is "Zone Channel". The
                // name must contain a '-' with at least one character before it.
                myOutput[location] = "<Node Name=\"" + name.Substring(0, name.LastIndexOf('-') - 1) + "\" ReferenceKey=\"" + name + "\">";
                myOutput[location + 1] = "</Node>";
                return;
            }
            Array.Resize(ref Unrecorded, Unrecorded.Length + 1);
            Unrecorded[Unrecorded.Length - 1] = "<Node Name=\"" + myRecordNumberName + "\" ReferenceKey=\"" + myRecordNumberName + "\">";
        }
        #endregion

        #region private int MakeNewSection(string name, string ID, string recordName, bool embedded, string currentrecord)
        /// <summary>
        /// Inserts a Section pair right after the Node line that matches recordName and
        /// currentrecord, and returns that Node line's index, so CreateRecord at that index + 1
        /// puts the field inside the section. For non-embedded sections it first looks for one
        /// already written and, if found, returns the line before it.
        /// </summary>
        private int MakeNewSection(string name, string ID, string recordName, bool embedded, string currentrecord)
        {
            int sectionLocation = 0;
            bool sectionExists = false;

            if (!embedded)
            {
                if (myInputSection != null)
                {
                    foreach (string mySection in myInputSection)
                    {
                        // The section counts as existing only if the stored key equals recordName,
                        // name and " - currentrecord" joined together.
                        if (mySection.Contains(name) && mySection.Contains(recordName.Substring(0, recordName.LastIndexOf('-') + 1)) && mySection == recordName + name + " - " + currentrecord)
                        {
                            sectionExists = true;
                            break;
                        }
                    }
                }

                if (sectionExists && !embedded && myInputSection != null)
                {
                    foreach (string mySection in myInputSection)
                    {
                        if (mySection.Contains(name) && mySection.Contains(recordName.Substring(0, recordName.LastIndexOf('-') - 1)))
                        {
                            sectionLocation = LocateRecord(recordName, name);
                            // The found line is used only if it is a Section tag. The index one
                            // before it is returned, so a caller adding 1 writes just below the
                            // tag.
                            if (myOutput[sectionLocation].Contains("Section"))
                                return sectionLocation - 1;
                        }
                    }
                }
            }

            // This also moves the shared cursor, which gates the two Resize calls below. If no
            // Node is found, the cursor becomes -1 and nothing grows.
            myNewNodesLocation = LocateNode(recordName, currentrecord);

            if (myNewNodesLocation >= 3)
            {
                Resize(ref myInputSection);
                // Embedded sections are keyed with the field myCurrentRecord, which AddRecord also
                // passes as currentrecord. Non-embedded ones are keyed without a record suffix,
                // because recordName already ends with it.
                if (embedded)
                    myInputSection[myInputSection.Length - 1] = recordName + name + " - " + myCurrentRecord;
                else
                    myInputSection[myInputSection.Length - 1] = recordName + name;

                Resize(ref myOutput);
                Resize(ref myOutput);
                PrepareForRecord(ref myOutput, myNewNodesLocation);
                if (embedded)
                    myOutput[myNewNodesLocation + 1] = "<Section Name=\"" + name + "\" id =\"" + ID + "\"  Embedded=\"True\"> ";
                else
                    myOutput[myNewNodesLocation + 1] = "<Section Name=\"" + name + "\" id =\"" + ID + "\"> ";
                myOutput[myNewNodesLocation + 2] = "</Section>";
                return myNewNodesLocation;
            }

            Array.Resize(ref Unrecorded, Unrecorded.Length + 1);
            Unrecorded[Unrecorded.Length - 1] = "<Section Name=\"" + name + "\" id =\"" + ID + "\"> ";
            myOutput[myNewNodesLocation + 2] = "</Section>";
            return myNewNodesLocation;
        }
        #endregion

        /// <summary>
        /// Returns the first index at or after start whose line equals match exactly, or -1. A bare
        /// name is wrapped as a closing tag, so "Recset" looks for "&lt;/Recset&gt;". A -1 start
        /// passes straight through, which lets failed searches chain. The last line of myOutput is
        /// never checked.
        /// </summary>
        private int LocateAend(int start, string match)
        {
            if (start == -1)
                return -1;
            if (!match.StartsWith("<"))
                match = "</" + match + ">";

            for (int i = start; i < myOutput.Length - 1; i++)
            {
                if (myOutput[i] == match)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Returns the first line containing "Node Name=" whose fourth '"'-delimited piece (the
        /// reference key) equals match. When match has no " - ", the key must instead equal match +
        /// " - " + currentRecord. EmbeddedNode lines also contain "Node Name=" and can match.
        /// Example: "&lt;Node Name=\"Zone\" ReferenceKey=\"Zone - 4\"&gt;" has "Zone - 4" at index
        /// 3.
        /// </summary>
        private int LocateNode(string match, string currentRecord)
        {
            for (int i = 0; i < myOutput.Length - 1; i++)
            {
                if (!match.Contains(" - "))
                {
                    if (myOutput[i].Contains("Node Name=") && myOutput[i].Split('"')[3] == match + " - " + currentRecord)
                        return i;
                }
                else if (myOutput[i].Contains("Node Name=") && myOutput[i].Split('"')[3] == match)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Restores the five-line skeleton in myOutput only. The tracking arrays, Unrecorded and
        /// the cursor keep their values.
        /// </summary>
        public void Init()
        {
            myOutput = new string[5];
            myOutput[0] = "<?xml version=\"1.0\" encoding=\"UTF-8\" ?> ";
            myOutput[1] = "<Root ExportedAllFeatures=\"True\" ConverterGenerated=\"True\">";
            myOutput[2] = "<Root>";
            myOutput[3] = "</Root>";
            myOutput[4] = "</Root>";
        }

        #region public void AddRadioProfiles()...
        /// <summary>
        /// Inserts each line of an embedded resource right after the line holding the
        /// radio-profiles feature ID, adds a header, and writes the final file. Each line goes
        /// directly after that same Recset line, so the resource lines end up in reverse order. If
        /// the ID is null or missing, LocateRecord gives -1 and each line is inserted at index 0.
        /// </summary>
        public void AddRadioProfiles()
        {
            string line = null;
            int i = 0;
            StreamReader outPut1 = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("QuareTix.Def_RadioProfiles.txt"));
            // The line holding this ID is searched for again on every pass, because the previous
            // insert shifts the lines below it but not the Recset line itself.
            RadioProfilesFeatureID = myNodeSnameID("Radio Profiles");
            while((line = outPut1.ReadLine()) != null)
            {
                i = LocateRecord(RadioProfilesFeatureID);
                Array.Resize(ref myOutput, myOutput.Length + 1);
                for (int j = myOutput.Length - 1; j > i; j--)
                {
                    myOutput[j] = myOutput[j - 1];
                }
                myOutput[i + 1] = line;
            }
            // line 3 is where "<Header>XTS_CP_VERSION_CCCT_R06.00.00_VMode:$(val_validation_mode)</Header>"; should be

            i = 4;
            // Grows by one and shifts everything from index 3 down one place, then overwrites
            // index 3. The header is built from the version pattern and validation mode that Form1
            // holds.
            Array.Resize(ref myOutput, myOutput.Length + 1);
            for (int j = myOutput.Length - 1; j >= i; j--)
            {
                myOutput[j] = myOutput[j - 1];
            }
            myOutput[3] = "<Header>XTS_CP_" + Form1.cpVersionPat + "_CCCT_R06.00.00_VMode:" + Form1.valueValidationMode + "</Header>";

            // When Form1 asks for it, the whole log folder is deleted recursively, including the
            // snapshots AddRecord wrote, and Form1 is told to recreate it.
            if (Form1.deleteLOG)
            {
                DirectoryInfo logFolder = new DirectoryInfo(Form1.myLogFilesLocation);
                logFolder.Delete(true);
                Form1.logDirectoryCreated = false;
            }

            // A null location sends the file to the output folder chosen by Location, and the
            // current line count becomes part of the file name.
            Print(myOutput.Length, null);
            myOutput = null;
            // The replacement array holds five nulls, not the skeleton, so Init must run before
            // the next build.
            myOutput = new string[5];
        }
        #endregion

        /// <summary>
        /// Reads the tab-separated input file line by line and adds one Field per usable line to
        /// myOutput. It creates the Recset, Node, Section and embedded containers the field needs
        /// when they are not there yet. It then finishes the document, removes duplicates and empty
        /// fields, and writes log snapshots.
        /// </summary>
        public void AddRecord()
        {
            String temp_recordNO = null;
            string localRecordNumber = null;
            string[] LineWihtoutReturn = null;
            string myKey = null;
            string HoldPath = null;
            
            bool addRecordNode = true;
            bool addRecordNodeS = true;
            bool addRecordSection = true;
            bool embedded = false;
            int searchResult = -1;
            int myRecordNumberOld = 0;
            int addAknowledgeEmbRecord = 0;
            int addAknowledgeSection = 1;
            int addAknowledgeControlCh = 30;

            string[] temp_Array = null;

            string temp_myCurrentRecord = null;

            // The input file has a fixed name and is opened from the folder of the path in
            // Form1.buff. The loop rebuilds that folder from every '\\'-separated part except the
            // last, keeping a trailing backslash.
            string path = (Form1.buff);
            temp_Array = path.Split('\\');
            for (int x = 0; x < temp_Array.Length - 1; x++)
            {
                HoldPath += temp_Array[x] + "\\";
            }
            StreamReader myInput = new StreamReader(HoldPath + "MACK_FORM1.txt");
            LineWihtoutReturn = null;

            do
            {
                // Remembers the previous line's current-record text and record number, so that
                // consecutive lines of the same embedded record can be recognized below.
                temp_myCurrentRecord = myCurrentRecord;
                temp_recordNO = localRecordNumber;
                myLine = myInput.ReadLine();
                if (myLine != null)
                {
                    LineWihtoutReturn = myLine.Split('\t');

                    // Lines marked "Default" (second-to-last field) or tagged as a radio profile
                    // selection (third-to-last field) are not written. Selection values are
                    // collected instead, and the inner loop skips ahead to the next usable line.
                    if (LineWihtoutReturn[LineWihtoutReturn.Length - 2] == "Default"
                        || LineWihtoutReturn[LineWihtoutReturn.Length - 3] == "Radio Profile Selection_T"
                        || LineWihtoutReturn[LineWihtoutReturn.Length - 3] == "Radio Profile Selection_C")
                    {
                        if (LineWihtoutReturn[LineWihtoutReturn.Length - 3] == "Radio Profile Selection_C")
                        {
                            radioProfileSelector_C[radioProfileSelector_C.Length - 1] = LineWihtoutReturn[LineWihtoutReturn.Length - 2];
                            Array.Resize(ref radioProfileSelector_C, radioProfileSelector_C.Length + 1);
                        }
                        if (LineWihtoutReturn[LineWihtoutReturn.Length - 3] == "Radio Profile Selection_T")
                        {
                            radioProfileSelector_T[radioProfileSelector_T.Length - 1] = LineWihtoutReturn[LineWihtoutReturn.Length - 2];
                            Array.Resize(ref radioProfileSelector_T, radioProfileSelector_T.Length + 1);
                        }

                        do
                        {
                            myLine = myInput.ReadLine();

                            if (myLine != null)
                            {
                                LineWihtoutReturn = myLine.Split('\t');

                                if (LineWihtoutReturn[LineWihtoutReturn.Length - 3] == "Radio Profile Selection_C")
                                {
                                    radioProfileSelector_C[radioProfileSelector_C.Length - 1] = LineWihtoutReturn[LineWihtoutReturn.Length - 2];
                                    Array.Resize(ref radioProfileSelector_C, radioProfileSelector_C.Length + 1);
                                }
                                if (LineWihtoutReturn[LineWihtoutReturn.Length - 3] == "Radio Profile Selection_T")
                                {
                                    radioProfileSelector_T[radioProfileSelector_T.Length - 1] = LineWihtoutReturn[LineWihtoutReturn.Length - 2];
                                    Array.Resize(ref radioProfileSelector_T, radioProfileSelector_T.Length + 1);
                                }
                            }

                            // The inner loop skips "Default", "Not Found", "Does not exist" and
                            // selection lines. It breaks at the first other line or at the end of
                            // the input, where myLine becomes null.
                            if ((LineWihtoutReturn[LineWihtoutReturn.Length - 2] == "Default") && (myLine != null))
                                continue;

                            if ((LineWihtoutReturn[LineWihtoutReturn.Length - 2] == "Not Found") && (myLine != null))
                                continue;

                            if ((LineWihtoutReturn[LineWihtoutReturn.Length - 1] == "Does not exist") && (myLine != null))
                                continue;

                            if ((LineWihtoutReturn[LineWihtoutReturn.Length - 3] == "Radio Profile Selection_T") && (myLine != null))
                                continue;
                            if ((LineWihtoutReturn[LineWihtoutReturn.Length - 3] == "Radio Profile Selection_C") && (myLine != null))
                                continue;
                            break;
                        }
                        while (true);

                    }

                    if (myLine != null)
                    {
                        // Sets the embedded-recset fields for this line. Field 0 is the record
                        // number.
                        embedded = Embedded(myLine);
                        localRecordNumber = LineWihtoutReturn[0];

                        // The current record is the text before the first 'o' in field 1. The
                        // total is the third 'o'-separated piece without its first character, so
                        // field 1 must split into at least three pieces.
                        string[] temp = LineWihtoutReturn[1].Split('o');

                        myCurrentRecord = temp[0];
                        myTotalRecords = (temp[2].Remove(0, 1)); //Total number or Records

                        // For lines with fewer than ten fields, a trailing tab adds an empty last
                        // field. Embedded then returns false and clears the embedded IDs, and the
                        // extra field also shifts the from-the-end offsets newLineIDs uses by one.
                        if (LineWihtoutReturn.Length < 10)
                        {
                            myLine = myLine + "\t";
                            embedded = Embedded(myLine);
                        }

                        newLineIDs(myLine);//     Pass a line to get all the real IDs
                        if (myNodeSName != null)
                            myNodeSName = Form1.RestoreWhiteSpace(myNodeSName);
                        if (mySectionName != null)
                            mySectionName = Form1.RestoreWhiteSpace(mySectionName);

                        // Counts consecutive embedded lines with the same record number and
                        // current record, starting from 1. The count later picks which
                        // EmbeddedSection of the record receives the field.
                        if (temp_myCurrentRecord == myCurrentRecord && temp_recordNO == localRecordNumber && embedded != false)
                        {
                            addAknowledgeEmbRecord++;
                        }
                        else
                        {
                            addAknowledgeEmbRecord = 1;
                        }

                        // The Recset is skipped when its feature ID was written before.
                        if (myInputNodeS != null)
                            searchResult = Array.IndexOf(myInputNodeS, myNodesID);//  check to see if this line has already been written
                        if ((searchResult >= 0) && (myNodesID != null))//Do not write
                            addRecordNodeS = false;
                        searchResult = -1;

                        // A continuing embedded record reuses its Node. Otherwise the Node is
                        // skipped when its key, node ID plus "name - record", is already recorded.
                        if ((embedded == true) && (localRecordNumber == temp_recordNO) && (temp_myCurrentRecord == myCurrentRecord))
                        {
                            addRecordNode = false;
                        }
                        else
                        {
                            myKey = myNodesID + myNodeSName + " - " + myCurrentRecord;

                            if (myInputNode != null)
                                searchResult = Array.IndexOf(myInputNode, myKey);
                            if (searchResult >= 0)//Do not write
                                addRecordNode = false;
                        }
                        searchResult = -1;

                        // Embedded sections are looked up as "node section - record", non-embedded
                        // ones as "node - record section".
                        if (myInputSection != null)
                            if (embedded == true)
                            {
                                searchResult = Array.IndexOf(myInputSection, myNodeSName + mySectionName + " - " + myCurrentRecord);
                            }
                            else
                            {
                                searchResult = Array.IndexOf(myInputSection, myNodeSName + " - " + myCurrentRecord + mySectionName);
                            }
                        if (searchResult >= 0)//Do not write
                            addRecordSection = false;

                        // When the Section already exists for the same current record as the
                        // previous line, the Node is not added again either.
                        if ((addRecordSection == false) && (temp_myCurrentRecord == myCurrentRecord))
                            addRecordNode = false;
                        
                        /////////////////////////////////////////////////////////////////////// Creating record

                        if (!embedded)
                            myRecordNumberName = myNodeSName + " - " + myCurrentRecord;
                        else
                            myRecordNumberName = myNodeSName;

                        // New Recset branch: the cursor moves to just after the previous Recset's
                        // closing tag (it starts at 3 for the very first one). The Recset is
                        // inserted there and the cursor is advanced to its "</Recset>" line, so
                        // the Node goes inside it. The Section goes after the Node, the embedded
                        // containers if any, and then the Field.
                        if (addRecordNodeS)
                        {
                            if (myNewNodesLocation != 3)
                            {
                                myNewNodesLocation = LocateRecord(myOldNodeSName);
                                myNewNodesLocation = LocateAend(myNewNodesLocation, "Recset") + 1;
                            }
                            MakeNewNodeS(myNodeSName, myNodesID, myNewNodesLocation);
                            myNewNodesLocation++;

                            if (embedded)
                                MakeNewNode(myRecordNumberName, myNewNodesLocation, myCurrentRecord);
                            else
                                MakeNewNode(myRecordNumberName, myNewNodesLocation);
                            if (embedded)
                                myNewNodesLocation = MakeNewSection(mySectionName, mySectionID, myRecordNumberName, embedded, myCurrentRecord);
                            else
                                myNewNodesLocation = MakeNewSection(mySectionName, mySectionID, myRecordNumberName, false, myCurrentRecord);

                            if (embedded)
                            {
                                myNewNodesLocation = CreateEmbRec(ref myOutput, myNodeSName, myNewNodesLocation, myEmbRecsetName, myEmbRecsetID, myEmbSectionID);
                                myNewNodesLocation = CreateEmbNode(ref myOutput, myNewNodesLocation, myEmbRecsetName);
                                myNewNodesLocation = CreateEmbSection(ref myOutput, myNewNodesLocation, myEmbRecsetName, myEmbSectionID);
                                myNewNodesLocation--;
                            }

                            Resize(ref myOutput);
                            // Fields 7 and 8 of the line become the field name and value.
                            CreateRecord(ref myOutput, myNewNodesLocation + 1, LineWihtoutReturn[7], LineWihtoutReturn[8]);
                        }
                        else if (addRecordNode)
                        {
                            // Existing Recset branch: the new Node is inserted before that
                            // Recset's "</Recset>" line, followed by its Section and Field. If the
                            // Recset cannot be found, nothing is written for this line.
                            myNewNodesLocation = LocateRecord(myNodeSName);
                            if (myNewNodesLocation != -1)
                            {
                                myNewNodesLocation = LocateAend(myNewNodesLocation, "Recset");//Node - eg Tx Band Width

                                if (embedded)
                                    MakeNewNode(myRecordNumberName, myNewNodesLocation, myCurrentRecord);
                                else
                                    MakeNewNode(myRecordNumberName, myNewNodesLocation);
                                if (embedded)
                                    myNewNodesLocation = MakeNewSection(mySectionName, mySectionID, myRecordNumberName, embedded, myCurrentRecord);
                                else
                                    myNewNodesLocation = MakeNewSection(mySectionName, mySectionID, myRecordNumberName, false, myCurrentRecord);

                                if (embedded)
                                {
                                    myNewNodesLocation = CreateEmbRec(ref myOutput, myNodeSName, myNewNodesLocation, myEmbRecsetName, myEmbRecsetID, myEmbSectionID);
                                    myNewNodesLocation = CreateEmbNode(ref myOutput, myNewNodesLocation, myEmbRecsetName);
                                    myNewNodesLocation = CreateEmbSection(ref myOutput, myNewNodesLocation, myEmbRecsetName, myEmbSectionID);
                                    myNewNodesLocation--;
                                }

                                Resize(ref myOutput);
                                CreateRecord(ref myOutput, myNewNodesLocation + 1, LineWihtoutReturn[7], LineWihtoutReturn[8]);
                            }
                        }
                        else if (addRecordSection)
                        {
                            // Existing Node branch: only a Section, the embedded containers if
                            // any, and the Field are added.
                            if (embedded)
                            {
                                myNewNodesLocation = MakeNewSection(mySectionName, mySectionID, myRecordNumberName, embedded, myCurrentRecord);
                                myNewNodesLocation = CreateEmbRec(ref myOutput, myNodeSName, myNewNodesLocation, myEmbRecsetName, myEmbRecsetID, myEmbSectionID);
                                myNewNodesLocation = CreateEmbNode(ref myOutput, myNewNodesLocation, myEmbRecsetName);
                                myNewNodesLocation = CreateEmbSection(ref myOutput, myNewNodesLocation, myEmbRecsetName, myEmbSectionID);
                                myNewNodesLocation--;
                            }
                            else
                                myNewNodesLocation = MakeNewSection(mySectionName, mySectionID, myRecordNumberName, false, myCurrentRecord);

                            Resize(ref myOutput);
                            CreateRecord(ref myOutput, myNewNodesLocation + 1, LineWihtoutReturn[7], LineWihtoutReturn[8]);
                        }
                        else
                        {
                            // Everything already exists: the field goes into a Section or
                            // EmbeddedSection already present.
                            if (embedded)
                            {
                                string temp_record;

                                temp_record = myCurrentRecord;
                                // The count starts at 0 and goes up once per "</EmbeddedSection>"
                                // found. Example: with addAknowledgeEmbRecord at 3, the loop stops
                                // on the third closing tag after the start, so the third line of
                                // the record lands in the third embedded section.
                                addAknowledgeSection = 0;
                                if ((temp_myCurrentRecord == myCurrentRecord) && (temp_recordNO == localRecordNumber))
                                {
                                    myNewNodesLocation = LocateRecord(myNodeSName + " - " + myCurrentRecord, myEmbRecsetName);
                                }
                                else
                                {
                                    myNewNodesLocation = LocateRecord(myNodeSName, myNodeSName + " - " + myCurrentRecord);
                                    myNewNodesLocation = LocateAend(myNewNodesLocation, "<Section Name=\"" + mySectionName + "\" id =\"" + mySectionID + "\"  Embedded=\"True\"> ");
                                }
                                // myCurrentRecord temporarily holds the target count, because the
                                // loop condition parses it on each pass. It is restored right
                                // after the loop.
                                myCurrentRecord = addAknowledgeEmbRecord.ToString();

                                do
                                {
                                    myNewNodesLocation++;
                                    myNewNodesLocation = LocateAend(myNewNodesLocation, "EmbeddedSection");//end of section EmbeddedSection
                                    addAknowledgeSection++;
                                }
                                while (addAknowledgeSection != Convert.ToInt16(myCurrentRecord) && myNewNodesLocation != -1);
                                myCurrentRecord = temp_record;
                                // A closing tag found beyond the end of this record's
                                // EmbeddedRecset belongs to another record, so it counts as not
                                // found.
                                if (myNewNodesLocation > LocateAend(LocateRecord(myNodeSName + " - " + myCurrentRecord, myEmbRecsetName), "EmbeddedRecset"))
                                    myNewNodesLocation = -1;

                                // When no suitable EmbeddedSection exists, a new EmbeddedNode and
                                // EmbeddedSection are inserted just before the EmbeddedRecset's
                                // closing tag. Subtracting 1 from LocateAend makes CreateEmbNode
                                // insert after the line above that tag.
                                if (myNewNodesLocation == -1)
                                {
                                    if ((temp_myCurrentRecord == myCurrentRecord) && (myOldNodeSName == myNodeSName))
                                    {
                                        myNewNodesLocation = LocateRecord(myNodeSName + " - " + myCurrentRecord, myEmbRecsetName);
                                    }
                                    else
                                    {
                                        myNewNodesLocation = LocateRecord(myEmbRecsetName, myEmbRecsetName);
                                    }
                                    myNewNodesLocation = LocateAend(myNewNodesLocation, "EmbeddedRecset") - 1;
                                    myNewNodesLocation = CreateEmbNode(ref myOutput, myNewNodesLocation, myEmbRecsetName);
                                    myNewNodesLocation = CreateEmbSection(ref myOutput, myNewNodesLocation, myEmbRecsetName, myEmbSectionID);
                                    myNewNodesLocation--;

                                }
                                else
                                    myNewNodesLocation = myNewNodesLocation - 2;
                                
                            }
                            else
                            {
                                // The cursor becomes the Section line of this record. CreateRecord
                                // then inserts the field after the line that follows that tag.
                                myNewNodesLocation = LocateRecord(myRecordNumberName, mySectionName);
                            }

                            Resize(ref myOutput);
                            CreateRecord(ref myOutput, myNewNodesLocation + 1, LineWihtoutReturn[7], LineWihtoutReturn[8]);
                        }
                    }
                }
                // After each line the section name, the node name and the three add flags are
                // carried over or reset for the next line. myOldNodeSName later places the next
                // new Recset after this one.
                typeOfUCL = mySectionName;
                searchResult = -1;
                myOldNodeSName = myNodeSName;
                addRecordNodeS = true;
                addRecordNode = true;
                addRecordSection = true;

                // True exactly when myOutput has grown by more than addAknowledgeControlCh lines
                // since the last recorded length. Each time it is, the length is recorded and the
                // threshold rises by one.
                if ((0 < (myOutput.Length - myRecordNumberOld - addAknowledgeControlCh)) || (((myOutput.Length - myRecordNumberOld - addAknowledgeControlCh) < 9) && ((myOutput.Length - myRecordNumberOld - addAknowledgeControlCh) > 0)))
                {
                    myRecordNumberOld = myOutput.Length;
                    addAknowledgeControlCh = addAknowledgeControlCh + 1;

                }
            }
            while (myLine != null);
            myInput.Close();
            myInput.Dispose();

            // Closing adding new Record

            for (int j = 3; j < myOutput.Length - 1; j++)// Conversion required
            {
                // Shifts every line from index 3 up by one place, overwriting the inner "<Root>"
                // at index 2. The resize below then drops the last two slots, which removes the
                // final "</Root>" and a leftover copy.
                myOutput[j - 1] = myOutput[j];
                // Rewrites this field's value through a double parse and ToString, both in the
                // current culture. Example: "<Field Name= \"...\" >1.50</Field>" becomes "<Field
                // Name= \"...\">1.5</Field>", since the first piece is also trimmed.
                if (myOutput[j - 1].Contains("Data Operated Squelch Enable DOS Coast Time"))
                {
                    LineWihtoutReturn = myOutput[j - 1].Split('>');
                    LineWihtoutReturn[2] = LineWihtoutReturn[2] + (LineWihtoutReturn[1].Substring(LineWihtoutReturn[1].IndexOf('<')));
                    LineWihtoutReturn[1] = LineWihtoutReturn[1].Substring(0, LineWihtoutReturn[1].IndexOf('<'));
                    double myValue = Convert.ToDouble(LineWihtoutReturn[1]);
                    LineWihtoutReturn[1] = myValue.ToString();
                    myOutput[j - 1] = (LineWihtoutReturn[0].Trim()) + ">" + LineWihtoutReturn[1] + LineWihtoutReturn[2] + ">";
                }

            }

            Array.Resize(ref myOutput, myOutput.Length - 2);

            ModifyValue("index", "conv_sys");
            ModifyValue("index", "zone_ch");

            //Making some changes to make this be an imported file, not a CP file
            Array.Resize(ref myOutput, myOutput.Length + 1);
            Array.Resize(ref myOutput, myOutput.Length + 1);
            // After growing by two, PrepareForRecord(3) moves everything from index 2 down by two.
            // Writing indexes 1 to 3 then replaces the root line at index 1 with the wrapper and
            // version lines and rewrites the root line at index 3.
            PrepareForRecord(ref myOutput, 3);
            myOutput[1] = "<import_export_doc>";
            myOutput[2] = "<Version>1</Version>";
            myOutput[3] = "<Root ExportedAllFeatures=\"True\" ConverterGenerated=\"True\">";
            Array.Resize(ref myOutput, myOutput.Length + 1);

            myOutput[myOutput.Length - 1] = "</import_export_doc>";

            // Each snapshot is named after the current line count. A step that leaves the count
            // unchanged overwrites the previous snapshot, because StreamWriter replaces an
            // existing file.
            Print(myOutput.Length, Form1.myLogFilesLocation);
            EliminateDuppedUCLCallIds();
            EliminateBlankPhoneNfromUCL();
            
            Print(myOutput.Length, Form1.myLogFilesLocation);
            DeleteTRK_FreqOpt();
            Print(myOutput.Length, Form1.myLogFilesLocation);
        }

        #region private int MakeUniqe(ref string[] myArray)
        /// <summary>
        /// ensures all unique NodesID from the same file
        /// </summary>
        /// <param name="myArray"></param>
        private int MakeUniqe(ref string[] myArray)
        {
            // Makes the last element differ from every earlier one by adding or replacing a "_n"
            // suffix, and returns the final n. Example: ["A","A_1","A"] becomes "A_1" on the first
            // match, then "A_2" when the same pass reaches "A_1". A second pass finds nothing and
            // 2 is returned.
            int suffix = 0;
            int previousSuffix = 0;
            bool FoundMatch = true;
            string lastElem = myArray[myArray.Length - 1];


            do
            {
            
                previousSuffix = suffix;
                int MyArrayLocation = 0;
                foreach (string myString in myArray)
                {
                    if (myString.Equals(lastElem) && MyArrayLocation != myArray.Length-1 )
                    {
                        suffix = suffix + 1;
                        // A name that already has '_' has everything after its last '_' replaced
                        // by the counter. Otherwise "_n" is appended to the name.
                        if(lastElem.Contains("_"))
                            lastElem = myArray[myArray.Length - 1] = lastElem.Substring(0, lastElem.LastIndexOf('_')) + "_" + suffix.ToString();
                        else
                            lastElem = myArray[myArray.Length - 1] = myArray[myArray.Length - 1] + "_" + suffix.ToString();
                    }
                    MyArrayLocation++;
                }
                // A full pass with no rename ends the loop. Each pass restarts the scan, because a
                // new suffix can collide with an element already passed.
                if (previousSuffix.Equals(suffix))
                    FoundMatch = false;
            } while (FoundMatch);
            return suffix;
        }
        #endregion

        #region private string StepValue(string value, int step)
        /// <summary>
        /// Snaps a numeric string to the nearest point of the grid min_value, min_value+step, ...
        /// up to max_value, with ties going to the lower point. Example: "17.9" with step 5 from 0
        /// to 100 truncates to 17; the first grid point above it is 20, the lower is 15, and
        /// 17-15=2 ≤ 3 gives "15".
        /// </summary>
        private string StepValue(string value, int step, int min_value, int max_value)
        {
            bool found_higher = false, maxed_out=false;;
            double myDouble;   
            int myValue, myLower = 0, myHigher = 0;
            try
            {
                myDouble = Convert.ToDouble(value);
            }
            catch
            {
                return "invalid";
            }
            // The fractional part is dropped toward zero before snapping.
            myValue = (int)myDouble;

            for (int i = min_value; i <= max_value; i = i + step)
            {
                if (i > myValue)
                {
                    found_higher = true;
                    myHigher = i;
                    myLower = i - step;
                    break;
                }
                else if (i == max_value)
                    maxed_out = true;
            }

            if (found_higher)
            {
                if (myValue - myLower <= myHigher - myValue)
                    return myLower.ToString();
                else
                    return myHigher.ToString();
            }
            else if (maxed_out)
                return "maxout";
            else
                return "invalid";
        }
        #endregion
        #region private void Print(int fileNum)
        /// <summary>
        /// Writes myOutput to an XML file, either to the output folder (null location) or as a
        /// "Log_" snapshot in the given folder, with fileNum in the name. For the output file,
        /// sections that appear more than once within one Node are held in buffers and written
        /// merged at the end of that Node.
        /// </summary>
        private void Print(int fileNum, String location)
        {
            StreamWriter myLocation ;
            Boolean addAll = true;
            string[] outPutSectionNames = new string[1];
            string[] outPutSectionNames0 = new string[1];
            string[] foundSectionNames = new string[1];
            string temmpSectionName = null;

            Boolean foundSection = false; // found match from an array that tells us whatsection we are in
            int indexIntheSectionNameArray = 0;

            string[] myArray0 = new string[1], myArray1 = new string[1], myArray2 = new string[1], 
                     myArray3 = new string[1], myArray4 = new string[1];

            string[] myArray5 = new string[1], myArray6 = new string[1], myArray7 = new string[1], 
                     myArray8 = new string[1], SectionRecordsHoldElem = new string[1];

            if (location == null)
            {
                myLocation = new StreamWriter(myOutputLocation + "\\" + Form1.myOutputName.Replace(".csv" ,"" ) + fileNum + ".xml");
            }
            else
            {
                myLocation = new StreamWriter(location + "\\Log_" + Form1.myOutputName.Replace(".csv", "") + fileNum + ".xml");

            }

            // Collect the names of sections that occur more than once within a node
            if (location == null)
            {
                // First pass, output file only: within each Node, a non-embedded section name seen
                // twice, or a name seen both embedded and not, is added to outPutSectionNames. The
                // per-node lists are compared and cleared at the top of the loop once a "</Node>"
                // has been seen.
                foreach (string myOutLine in myOutput)
                {
                    if ((addAll == true && myArray5.Length != 1) || (addAll == true && myArray6.Length != 1))
                    {
                        foreach (string temp0 in myArray5)
                        {
                            foreach (string temp1 in myArray6)
                            {
                                if ((temp0 == temp1) && temp0 != null)
                                {
                                    outPutSectionNames[outPutSectionNames.Length - 1] = temp0;
                                    Array.Resize(ref outPutSectionNames, outPutSectionNames.Length + 1);
                                }
                            }

                        }
                        myArray5 = new string[1];
                        myArray6 = new string[1];
                    }

                    if (myOutLine.Contains("</Node>"))
                        addAll = true;
                    if (myOutLine.Contains("<Node Name="))
                        addAll = false;

                    if (myOutLine.Contains("Section Name="))
                    {
                        temmpSectionName = myOutLine.Split('"')[3];
                        if (myOutLine.Contains("Embedded") && Array.IndexOf(myArray6, temmpSectionName) < 0)
                        {
                            myArray6[myArray6.Length - 1] = temmpSectionName;
                            Array.Resize(ref myArray6, myArray6.Length + 1);
                        }
                        if (!myOutLine.Contains("Embedded"))
                        {
                            if (Array.IndexOf(myArray5, temmpSectionName) < 0)
                            {                            
                                myArray5[myArray5.Length - 1] = temmpSectionName;
                                Array.Resize(ref myArray5, myArray5.Length + 1);
                            }
                            else
                            {
                                outPutSectionNames[outPutSectionNames.Length - 1] = temmpSectionName;
                                Array.Resize(ref outPutSectionNames, outPutSectionNames.Length + 1);
                            }
                        }
                    }
                }
            }
            myArray5 = new string[1];
            myArray6 = new string[1];
            
            int index = 0;
            bool foundInOutEmb = false;

            ////////////////////////////////////////////////////////// Body
            foreach (string myOutLine in myOutput)//Read the generated code plug
            {
                // A section is held from its opening tag when its name is the next expected name
                // in outPutSectionNames or was already found in this Node. Its position in
                // foundSectionNames picks one of four buffer slots.
                if (myOutLine.Contains("<Section Name="))
                {
                    temmpSectionName = myOutLine.Split('"')[3];
                    if (temmpSectionName == outPutSectionNames[index] && Array.IndexOf(foundSectionNames, temmpSectionName) < 0)
                    {
                        index++;
                        foundSection = true;
                        foundSectionNames[foundSectionNames.Length - 1] = temmpSectionName;
                        Array.Resize(ref foundSectionNames, foundSectionNames.Length + 1);
                    }
                    if (Array.IndexOf(foundSectionNames, temmpSectionName) >= 0)
                    {                             
                        foundSection = true;
                    }
                    indexIntheSectionNameArray = Array.IndexOf(foundSectionNames, temmpSectionName);
                }

                // At the end of a Node, each held section is written before the "</Node>" line
                // itself, which is written further down. When an embedded copy exists, the Field
                // lines of the non-embedded copy go in just before its "</Section>" lines;
                // otherwise the non-embedded copy is written as is.
                if (myOutLine.Contains("</Node>"))
                {
                    for (int k = 1; k <= (foundSectionNames.Length - 1); k++)//Write to a file to length of a section        
                    {
                        switch (k)//////////////////////////////////////////////////////////Change array elements inside a node
                        {
                            case 1:
                                {
                                    SectionRecordsHoldElem = myArray4;
                                    myArray7 = myArray0;
                                    break;
                                }

                            case 2:
                                {
                                    SectionRecordsHoldElem = myArray5;
                                    myArray7 = myArray1;
                                    break;
                                }

                            case 3:
                                {
                                    SectionRecordsHoldElem = myArray6;
                                    myArray7 = myArray2;
                                    break;
                                }

                            case 4:
                                {
                                    SectionRecordsHoldElem = myArray8;
                                    myArray7 = myArray3;
                                    break;
                                }
                        }

                        if (SectionRecordsHoldElem.Length != 1)
                        {
                            foreach (string myArray6_Line in SectionRecordsHoldElem)
                            {

                                if (myArray6_Line != null && myArray6_Line != "</Section>")
                                    myLocation.WriteLine(myArray6_Line);
                                else
                                    if (myArray6_Line != null && myArray7.Length != 1)
                                    {
                                        foreach (string myArray7_Line in myArray7)
                                            if (myArray7_Line != null && myArray7_Line.Contains("<Field Name="))
                                                myLocation.WriteLine(myArray7_Line);
                                        myLocation.WriteLine(myArray6_Line);

                                    }
                                    else
                                        if (myArray6_Line != null)
                                            myLocation.WriteLine(myArray6_Line);
                            }

                        }
                        else
                        {
                            foreach (string myArray7_Line in myArray7)
                                if (myArray7_Line != null)
                                    myLocation.WriteLine(myArray7_Line);


                            myArray7 = new string[1];
                        }

                    }
                    // All buffers and found names are reset per Node, so merging never crosses
                    // Node boundaries.
                    myArray7 = new string[1];
                    SectionRecordsHoldElem = new string[1];
                    foundSectionNames = new string[1];
                    myArray4 = new string[1]; myArray5 = new string[1]; myArray6 = new string[1]; myArray8 = new string[1];
                    myArray0 = new string[1]; myArray1 = new string[1]; myArray2 = new string[1]; myArray3 = new string[1];
                    outPutSectionNames0 = new string[1];
                }

                // For a held section, the slot's saved buffer is reused when the same section
                // appears again in this Node. Non-embedded lines go to myArray7 and embedded ones
                // to SectionRecordsHoldElem.
                if (foundSection == true)
                {

                    switch (indexIntheSectionNameArray + 1)
                    {
                        case 1:
                            {
                                if (myArray0.Length != 1 && myArray7[0] == null && !myOutLine.Contains("Embedded") && foundInOutEmb != true)
                                    myArray7 = myArray0;
                                if (myArray4.Length != 1 && SectionRecordsHoldElem[0] == null)
                                {                                        
                                    if (myOutLine.Contains("Embedded") || foundInOutEmb == true)
                                        SectionRecordsHoldElem = myArray4;
                                }                                        
                                break;
                            }

                        case 2:
                            {
                                if (myArray5.Length != 1 && SectionRecordsHoldElem[0] == null)
                                {
                                    if (myOutLine.Contains("Embedded") || foundInOutEmb == true)
                                        SectionRecordsHoldElem = myArray5;
                                }
                                if (myArray1.Length != 1 && myArray7[0] == null && !myOutLine.Contains("Embedded") && foundInOutEmb != true)
                                    myArray7 = myArray1;                                    
                                break;
                            }

                        case 3:
                            {
                                if (myArray6.Length != 1 && SectionRecordsHoldElem[0] == null)
                                {
                                    if (myOutLine.Contains("Embedded") || foundInOutEmb == true)
                                        SectionRecordsHoldElem = myArray6;
                                }
                                if (myArray2.Length != 1 && myArray7[0] == null && !myOutLine.Contains("Embedded") && foundInOutEmb != true)
                                    myArray7 = myArray2;
                                break;
                            }

                        case 4:
                            {
                                if (myArray8.Length != 1 && SectionRecordsHoldElem[0] == null)
                                {
                                    if (myOutLine.Contains("Embedded") || foundInOutEmb == true)
                                        SectionRecordsHoldElem = myArray8;
                                }
                                if (myArray3.Length != 1 && myArray7[0] == null && !myOutLine.Contains("Embedded") && foundInOutEmb != true)
                                    myArray7 = myArray3;

                                break;
                            }
                    }


                    // Section is being Held in an array   
                    if (myOutLine.Contains("Embedded") || foundInOutEmb == true)
                    {
                        SectionRecordsHoldElem[SectionRecordsHoldElem.Length - 1] = myOutLine;
                        Array.Resize(ref SectionRecordsHoldElem, SectionRecordsHoldElem.Length + 1);
                        foundInOutEmb = true;
                    }
                    else
                    {
                        // A section name seen for the first time in this Node is buffered line by
                        // line. For a repeat, only non-Section lines are kept, each placed in
                        // front of the buffer's last line, which is the earlier "</Section>". This
                        // merges the repeated section's fields into the first copy.
                        if (Array.IndexOf(outPutSectionNames0, temmpSectionName) < 0)
                        {

                            myArray7[myArray7.Length - 1] = myOutLine;
                            Array.Resize(ref myArray7, myArray7.Length + 1);
                        }
                        else 
                            if (!myOutLine.Contains("Section"))
                            {

                                myArray7[myArray7.Length - 1] = myArray7[myArray7.Length - 2];
                                myArray7[myArray7.Length - 2] = myOutLine;
                                Array.Resize(ref myArray7, myArray7.Length + 1);
                            }

                    }
                }

                // Lines outside held sections go straight to the file, in their original order.
                if (foundSection == false)  //if Section found is false, it means it is not in the array, write it to a file
                {
                    myLocation.WriteLine(myOutLine);
                }

                if (myOutLine.Contains("</Section>"))
                {
                    // Saves the finished non-embedded buffer into its slot, records the name as
                    // seen, and stops holding.
                    if (foundSection == true && foundInOutEmb == false)
                    {
                        switch (indexIntheSectionNameArray + 1)//////////////////////////////////////////////////////////Change array elements where Section is being held
                        {
                            case 1:
                                {                                       
                                    myArray0 = myArray7;
                                    break;
                                }

                            case 2:
                                {
                                    myArray1 = myArray7;
                                    break;
                                }

                            case 3:
                                {
                                    myArray2 = myArray7;
                                    break;
                                }

                            case 4:
                                {
                                    myArray3 = myArray7;
                                    break;
                                }
                        }

                        if (Array.IndexOf(outPutSectionNames0, temmpSectionName) < 0 && indexIntheSectionNameArray + 1 > outPutSectionNames0.Length)
                            Array.Resize(ref outPutSectionNames0, indexIntheSectionNameArray + 1);                           
                        outPutSectionNames0[indexIntheSectionNameArray] = temmpSectionName;

                        myArray7 = new string[1];
                        foundSection = false;
                    }
                }

                if (myOutLine.Contains("</Section>"))
                {
                    if (foundSection == true)
                    {
                        // Saves the finished embedded buffer into its slot and clears both flags.
                        if (foundInOutEmb == true)
                        {
                            switch (indexIntheSectionNameArray + 1)//////////////////////////////////////////////////////////Change array elements where Section is being held
                            {
                                case 1:
                                    {
                                        myArray4 = SectionRecordsHoldElem;
                                        break;
                                    }

                                case 2:
                                    {
                                        myArray5 = SectionRecordsHoldElem;
                                        break;
                                    }

                                case 3:
                                    {
                                        myArray6 = SectionRecordsHoldElem;
                                        break;
                                    }

                                case 4:
                                    {
                                        myArray8 = SectionRecordsHoldElem;
                                        break;
                                    }
                            }
                            SectionRecordsHoldElem = new string[1];
                            foundSection = false;
                            foundInOutEmb = false;
                        }
                    }
                }
            }
            //End of Body
            myLocation.Close();
        }
        #endregion

        /// <summary>
        /// Takes "output+input" and returns the output folder. The file name of the input path goes
        /// into Form1.myOutputName. Example: "C:\\out+C:\\data\\plan.csv" gives folder "C:\\out"
        /// and name "plan.csv".
        /// </summary>
        public string Location(string location)
        {
            string[] temp;
            string[] temp1;

            temp = location.Split('+');
            // A first part of one character or less means no output folder was given. The folder
            // is then built from the input's directory plus a fixed subfolder name, and created.
            if (temp[0].Length > 1)
            {
                myOutputLocation = temp[0];
                temp1 = (temp[temp.Length - 1]).Split('\\');
            }
            else
            {
                temp1 = temp[temp.Length - 1].Split('\\');
                myOutputLocation = null;
                foreach (string inputLocation in temp1)
                {
                    if (inputLocation != temp1[temp1.Length - 1])
                        myOutputLocation += inputLocation + "\\";
                    else
                        myOutputLocation = myOutputLocation + "MACK_XML_CP";

                }

                DirectoryInfo myCreatedFolder;


                try
                {
                    myCreatedFolder = new DirectoryInfo(myOutputLocation);
                    myCreatedFolder.Create();
                }
                catch
                {
                    // A failure to create the folder is only reported in a message box, and the
                    // path is still returned and used.
                    MessageBox.Show(" Can't create subdirectory in " + myOutputLocation);
                }
            }

            Form1.myOutputName = temp1[temp1.Length - 1];
            
            return myOutputLocation;
            
        }

    }
}
