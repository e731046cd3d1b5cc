namespace QuareTix
{
 
    using System;
    
    //this is a class I made specifically so i could handle the UCL breaking out systems.
    public class UCL_data
    {
 
        /// <summary>
        /// Shared by every instance: row 0 holds the system type, row 1 the system number and row 2
        /// the call ID list, one entry per personality at the same index.
        /// </summary>
        public static string[][] myPersInfo = new string[3][];
        string callListType;
        string convPersType;
        string convSystemName;
        string convSystemIndex;
        string callListIndex;
        string lastCallListType;
   
        bool skip;
        bool readNonAstro;
        bool readAstro;
        bool persDone;
        public static string[] dupASTRO;
        public static string[] dupMDC;
        public static string[] dupTRK;
        public static string[] dupTRK_II;
        /// <summary>
        /// Resets the static personality rows, so creating a new instance drops whatever an earlier
        /// instance collected.
        /// </summary>
        public UCL_data()
        {
            callListType = null;
            convPersType = null;
            persDone = false;
            skip = false;
            readAstro = false;
            readNonAstro = false;
            convSystemName = null;
            convSystemIndex = null;
            lastCallListType = null;
            callListIndex = "1";
            // Each row starts with one empty slot. Every add below writes into the last slot and
            // then grows the array by one, so a spare empty slot always sits at the end.
            myPersInfo[0] = new string[1];
            myPersInfo[1] = new string[1];
            myPersInfo[2] = new string[1];
        }
        //#########################################################################################################
        public void PopUCL(ref string[][] myUClmatrix, string inputRecord)
        {

            string[] bit_csv;
            // Splitting on the quote character puts the quoted fields at odd indices. Index 6 is
            // the field name and index 8 is its value.
            bit_csv = inputRecord.Split('"');

            if (inputRecord.Contains("Conventional Personality"))
            {
                // Cleared on every conventional record, so the ASTRO branch further down only
                // fires on the record that carries the Rx type.
                convPersType = null;
                if (inputRecord.Contains("Rx Voice/Signal Type"))
                {
                    convPersType = bit_csv[8];
                }
                if (convPersType != null && convPersType != "ASTRO")
                {
                    readNonAstro = true;
                }
                // Mixed Mode sets both flags. The later steps then store two values joined by a
                // comma: MDC first, ASTRO second.
                if (convPersType != null && convPersType == "Mixed Mode")
                {
                    readNonAstro = true;
                    readAstro = true;
                }
                if (inputRecord.Contains("Signaling Type") && readNonAstro && readAstro == false) // report says this should not be needed to ge this far.  we woll use it anyway
                {//read signaling type
                    convSystemName = bit_csv[8];
                }
                if (inputRecord.Contains("Signaling Type") && readNonAstro && readAstro == true) // report says this should not be needed to ge this far.  we woll use it anyway
                {//read signaling type
                    convSystemName = "Mixed Mode";
                }
                if (inputRecord.Contains("System Number") && readNonAstro && readAstro == false)
                {
                    convSystemIndex = bit_csv[8];
                    // A non-ASTRO personality is complete once its System Number is read.
                    persDone = true;
                }
                if (inputRecord.Contains("System Number") && readNonAstro && readAstro == true)
                {
                    // For Mixed Mode the system number is only the first half here. The ASTRO
                    // System number is appended after a comma.
                    convSystemIndex = bit_csv[8];
                }
                // Matches a field such as "MDC Call ID List" built from the signaling type read
                // earlier.
                if (bit_csv[6] == convSystemName + " Call ID List" && readNonAstro)
                {
                    myPersInfo[2][myPersInfo[2].Length - 1] = bit_csv[8];
                    Array.Resize(ref myPersInfo[2], myPersInfo[2].Length + 1);
                    readNonAstro = false;
                    convSystemName = null;
                }
                // In Mixed Mode the MDC list is stored and the slot advanced. The ASTRO list is
                // then joined onto that same entry at Length - 2, which is the slot just filled.
                if (bit_csv[6] == "MDC Call ID List" && readNonAstro && readAstro)
                {
                    myPersInfo[2][myPersInfo[2].Length - 1] = bit_csv[8];
                    Array.Resize(ref myPersInfo[2], myPersInfo[2].Length + 1);
                }
                if (inputRecord.Contains("ASTRO Call ID List") && readAstro && readNonAstro == false)
                {
                 // this is for ASTRO, should be not needed but we will use to validate

                    myPersInfo[2][myPersInfo[2].Length - 1] = bit_csv[8];
                    Array.Resize(ref myPersInfo[2], myPersInfo[2].Length + 1);
                    readAstro = false;

                }
                if (inputRecord.Contains("ASTRO Call ID List") && readAstro && readNonAstro)
                {
                 // this is for ASTRO, should be not needed but we will use to validate
                    myPersInfo[2][myPersInfo[2].Length - 2] = myPersInfo[2][myPersInfo[2].Length - 2] + "," + bit_csv[8];
                    // A Mixed Mode personality is complete only after its ASTRO call list has been
                    // added.
                    persDone = true;

                }
                if (convPersType == "ASTRO")
                {
                    readAstro = true;
                    convSystemName = "ASTRO";
                }
                if (inputRecord.Contains("ASTRO System") && readAstro && readNonAstro == false)
                {
                    convSystemIndex = bit_csv[8];
                    persDone = true;
                }
                if (inputRecord.Contains("ASTRO System") && readAstro && readNonAstro == true)
                {
                    convSystemIndex = convSystemIndex + "," + bit_csv[8];
                }
                if (persDone)
                {
                    persDone = false;
                    if (readNonAstro && readAstro == false)
                    {
                        myPersInfo[0][myPersInfo[0].Length - 1] = convSystemName;
                    }
                    if (readAstro && readNonAstro == false)
                    {
                        myPersInfo[0][myPersInfo[0].Length - 1] = "ASTRO";
                    }
                    if (readAstro && readNonAstro == true)
                    {
                        myPersInfo[0][myPersInfo[0].Length - 1] = "Mixed Mode";
                    }
                    myPersInfo[1][myPersInfo[1].Length - 1] = convSystemIndex;

                    // A personality with signaling "None" has no call list record, so "None" is
                    // stored to keep row 2 aligned with rows 0 and 1.
                    if (convSystemName == "None")
                    {
                        myPersInfo[2][myPersInfo[2].Length - 1] = "None";
                        Array.Resize(ref myPersInfo[2], myPersInfo[2].Length + 1);
                        readNonAstro = false;
                    }
                    // Both flags are cleared so the next personality starts fresh. The single-type
                    // paths clear their own flag when the call list is read.
                    if (convSystemName == "Mixed Mode")
                    {
                        readAstro = false;
                        readNonAstro = false;
                    }
                    // Rows 0 and 1 advance together here. Row 2 advanced when its call list was
                    // stored.
                    Array.Resize(ref myPersInfo[0], myPersInfo[0].Length + 1);
                    Array.Resize(ref myPersInfo[1], myPersInfo[1].Length + 1);
                    convSystemIndex = null;

                }
            }
            // Trunking personalities add one value per field as it arrives, so the rows stay
            // aligned only if each personality carries all three fields.
            if (inputRecord.Contains("Trunking Personality"))
            {
                if (bit_csv[6] == "Protocol Type")
                {
                    myPersInfo[0][myPersInfo[0].Length - 1] = bit_csv[8];
                    Array.Resize(ref myPersInfo[0], myPersInfo[0].Length + 1);

                }
                if (inputRecord.Contains("System & ID"))
                {
                    myPersInfo[1][myPersInfo[1].Length - 1] = bit_csv[8];
                    Array.Resize(ref myPersInfo[1], myPersInfo[1].Length + 1);
                }
                if (inputRecord.Contains("Call ID List"))
                {
                    myPersInfo[2][myPersInfo[2].Length - 1] = bit_csv[8];
                    Array.Resize(ref myPersInfo[2], myPersInfo[2].Length + 1);
                }

            }


            if (inputRecord.Contains("Call List"))
            {
                // Quik-Call lists are skipped until the next General call list record turns
                // reading back on.
                if (inputRecord.Contains("General") && skip == true)
                {
                    skip = false;
                }
                if (inputRecord.Contains("Quik-Call"))
                {
                    skip = true;
                }
                // Ten parts means exactly five quoted fields, the only layout handled here.
                if (bit_csv.Length == 10 && !skip)
                {

                    if (inputRecord.Contains("General"))
                    {
                        myUClmatrix[4][myUClmatrix[4].Length - 1] = bit_csv[8];
                        Array.Resize(ref myUClmatrix[4], myUClmatrix[4].Length + 1);
                        // Takes the text before "Call List" and drops the separating space, e.g.
                        // "MDC Call List" gives "MDC".
                        callListType = bit_csv[0].Substring(0, bit_csv[0].LastIndexOf("Call List") - 1);
                        if (lastCallListType == callListType)
                        {
                            // Consecutive General records of the same type number 1, 2, 3 and so
                            // on. A new type restarts at 1. This index is written to column 5 for
                            // each ID.
                            callListIndex = (Convert.ToInt16(callListIndex) + 1).ToString();
                        }
                        else
                        {
                            callListIndex = "1";
                        }
                        lastCallListType = callListType;

                    }
                    else if (myUClmatrix[0].Length == myUClmatrix[1].Length && myUClmatrix[0].Length == myUClmatrix[2].Length && myUClmatrix[0].Length == myUClmatrix[3].Length && myUClmatrix[4].Length == myUClmatrix[2].Length)//ok all records are added lets add the name
                    {

                        // Gives the row just completed the name of the row before it when all
                        // columns have the same length.
                        myUClmatrix[4][myUClmatrix[4].Length - 1] = myUClmatrix[4][myUClmatrix[4].Length - 2];/// try update the record jsut gathered with a name if not a general Call List
                        Array.Resize(ref myUClmatrix[4], myUClmatrix[4].Length + 1);// sicne the above does not aways happen i put this here  



                    }
                    if (bit_csv[6] == "Type")
                    {
                        myUClmatrix[3][myUClmatrix[3].Length - 1] = bit_csv[8];
                        Array.Resize(ref myUClmatrix[3], myUClmatrix[3].Length + 1);
                    }
                    // Accepts field names whose last word is exactly "ID" and that do not mention
                    // PTT.
                    if (bit_csv[6].Contains("PTT") == false && bit_csv[6].Contains("ID") == true && bit_csv[6].Substring(bit_csv[6].LastIndexOf(" ")) == " ID")
                    {// this is how the below all started, Now bit 5 is a string that contains a systme that must at some point be broken up so this is for all others
                        myUClmatrix[1][myUClmatrix[1].Length - 1] = bit_csv[0].Substring(0, bit_csv[0].LastIndexOf("Call List") - 1);
                        myUClmatrix[2][myUClmatrix[2].Length - 1] = bit_csv[8];
                        Array.Resize(ref myUClmatrix[2], myUClmatrix[2].Length + 1);
                        Array.Resize(ref myUClmatrix[1], myUClmatrix[1].Length + 1);
                        myUClmatrix[5][myUClmatrix[5].Length - 1] = callListIndex;
                        Array.Resize(ref myUClmatrix[5], myUClmatrix[5].Length + 1);
                        // Non-ASTRO lists advance column 3 once per ID, beside the Type value
                        // added above.
                        if (callListType != "ASTRO")
                        {
                            Array.Resize(ref myUClmatrix[3], myUClmatrix[3].Length + 1);
                        }

                    }
                    // Takes the text from the second character of the last word, so a field ending
                    // in "Text" gives "ext".
                    if (bit_csv[6].Substring(bit_csv[6].LastIndexOf(" ") + 2) == "ext")
                    {
                        myUClmatrix[0][myUClmatrix[0].Length - 1] = bit_csv[8];
                        Array.Resize(ref myUClmatrix[0], myUClmatrix[0].Length + 1);
                    }
                }
            }
        }
        //#########################################################################################################
        public static string NoZeros(string myString)
        {
            string NoZeros = null;
            bool NumStart = false;
            if (myString.Length == 1) { return myString; }
            foreach (char digit in myString)
            {
                char digitToAdd = digit;
                if (digit == '0')
                {
                    if (NumStart)
                    {
                        digitToAdd = '0';
                    }
                }
                if (NumStart)
                {
                    NoZeros = NoZeros + digitToAdd;
                }
                if (digit != '0' && !NumStart)
                {
                    NumStart = true;
                    NoZeros = NoZeros + digitToAdd;
                }
            }
            return NoZeros;
        }


        /// <summary>
        /// Repeats each call list row once for every additional system that uses it, then writes
        /// the matching system columns 6 and 7 into myMerge.
        /// </summary>
        public void Merge(ref string[][] myMerge)
        {
            int i = 0;
            string[] dupASTRO_sys = new string[1] { "0" };
            string[] dupMDC_sys  = new string[1] { "0" };
            string[] dupTRK_sys  = new string[1] { "0" };
            string[] dupTRK_II_sys  = new string[1] { "0" };
            string[] dupASTRO_id  = new string[myPersInfo[2].Length];
            foreach (string RID in myPersInfo[2])
            {
                // A Mixed Mode entry holds "mdc,astro" call list IDs. The larger of the two is
                // kept.
                if (myPersInfo[0][i] == "Mixed Mode")
                {
                    // Figure out which System ID to use - Must be greater then 001                
                if ( Int32.Parse( myPersInfo[2][i].Split(',')[0] ) > Int32.Parse( myPersInfo[2][i].Split(',')[1] ) )  // First one greater then the second - Expection for first
                {
                  dupASTRO_id[i] = myPersInfo[2][i].Split(',')[0];
                 }
                else
                {
                  dupASTRO_id[i] = myPersInfo[2][i].Split(',')[1];
               }
                }
            else
          {
               dupASTRO_id[i] = RID;
            }
            i++;
            }

            // The sort compares the IDs as strings, not as numbers.
            Array.Sort(dupASTRO_id);
            Array.Reverse(dupASTRO_id);
            i = Convert.ToInt16(dupASTRO_id[Array.LastIndexOf(dupASTRO_id, "None") + 1]);
            dupASTRO = new string[1] { "0" };
            dupMDC = new string[1] { "0" };
            dupTRK = new string[1] { "0" };
            dupTRK_II = new string[1] { "0" };
            InitilizeDup(dupASTRO_sys);
            InitilizeDup(dupMDC_sys);
            InitilizeDup(dupTRK_sys);
            InitilizeDup(dupTRK_II_sys);
            InitilizeDup(dupASTRO);
            InitilizeDup(dupMDC);
            InitilizeDup(dupTRK);
            InitilizeDup(dupTRK_II);
            i = 0;
            foreach (string System_Type in myPersInfo[0])
            {
           
                if (System_Type != "None")
                {//for all non none systems
                    switch (System_Type)//lets go arround all the systems
                    {
                        case "ASTRO":
                            // Each call list ID is paired with its system number at the same index
                            // in the matching _sys array.
                            dupASTRO[dupASTRO.Length - 1] = myPersInfo[2][i];//Generate a list off all the system names
                            dupASTRO_sys[dupASTRO_sys.Length - 1] = myPersInfo[1][i];//Generate a list off all the system names
                            Array.Resize(ref dupASTRO_sys, dupASTRO_sys.Length + 1);//dynamically create a new record
                            Array.Resize(ref dupASTRO, dupASTRO.Length + 1);//dynamically add new record in relation to dupASTRO_sys
                            break;
                        case "MDC":
                            dupMDC[dupMDC.Length - 1] = myPersInfo[2][i];
                            dupMDC_sys[dupMDC_sys.Length - 1] = myPersInfo[1][i];
                            Array.Resize(ref dupMDC_sys, dupMDC_sys.Length + 1);
                            Array.Resize(ref dupMDC, dupMDC.Length + 1);
                            break;
                        case "ASTRO 25":
                            dupTRK[dupTRK.Length - 1] = myPersInfo[2][i];
                            dupTRK_sys[dupTRK_sys.Length - 1] = myPersInfo[1][i];
                            Array.Resize(ref dupTRK_sys, dupTRK_sys.Length + 1);
                            Array.Resize(ref dupTRK, dupTRK.Length + 1);
                            break;
                        case "II":
                            dupTRK_II[dupTRK_II.Length - 1] = myPersInfo[2][i];
                            dupTRK_II_sys[dupTRK_II_sys.Length - 1] = myPersInfo[1][i];
                            Array.Resize(ref dupTRK_II_sys, dupTRK_II_sys.Length + 1);
                            Array.Resize(ref dupTRK_II, dupTRK_II.Length + 1);
                            break;
                        case "Mixed Mode":
                            // Mixed Mode splits its joined values: part 0 is MDC and part 1 is
                            // ASTRO, for both the call list ID and the system.
                            dupMDC[dupMDC.Length - 1] = myPersInfo[2][i].Split(',')[0];
                            dupMDC_sys[dupMDC_sys.Length - 1] = myPersInfo[1][i].Split(',')[0];
                            Array.Resize(ref dupMDC_sys, dupMDC_sys.Length + 1);
                            Array.Resize(ref dupMDC, dupMDC.Length + 1);

                            dupASTRO[dupASTRO.Length - 1] = myPersInfo[2][i].Split(',')[1];
                            dupASTRO_sys[dupASTRO_sys.Length - 1] = myPersInfo[1][i].Split(',')[1];
                            Array.Resize(ref dupASTRO_sys, dupASTRO_sys.Length + 1);
                            Array.Resize(ref dupASTRO, dupASTRO.Length + 1);
                            break;
                    }
                }
                i++;
            }
            // Turns each list into a count of extra copies, indexed by call list number.
            DuppedList(ref dupASTRO, dupASTRO_sys);//create a new array and dump the deuplicats into so we can see exact record count of how many time this call list will repeat
            DuppedList(ref dupMDC, dupMDC_sys);
            DuppedList(ref dupTRK, dupTRK_sys);
            DuppedList(ref dupTRK_II, dupTRK_II_sys);
            CallListDup(dupTRK_II, dupTRK, dupMDC, dupASTRO, ref myMerge); //start dupping the entire file to get the correct quoi
            // Columns 6 and 7 are sized to the row count after duplication.
            Array.Resize(ref myMerge[6], myMerge[1].Length);
            Array.Resize(ref myMerge[7], myMerge[1].Length);
            int[] resolver = new int[myPersInfo[0].Length];
            for (i = 0; i < resolver.Length; i++)
            {
                resolver[i] = -99;
            }
            int matcher = -1;
            string panda = null;
            int EggCookNTime = 0;// last number in my Merge view
            for (int h = 0; h <= 7; h++)
            {
                // Drops the trailing spare slot from all eight columns, so each row index is now a
                // real record.
                Array.Resize(ref myMerge[h], myMerge[h].Length - 1);
            }

            // This for loop goes through contact list and searches for a match between contact list
            // And the system table in order to change the system id.
            int p = 0;
            foreach (string RID in myMerge[5])
            {

                int dude = 0;
                int hits = 0;
                matcher = -1;
                if (RID.Length > 2)
                {
                    // Duplicated rows end in " , n", added by DupRec. n is taken as the copy
                    // number.
                    EggCookNTime = Convert.ToInt16(RID.Substring(RID.LastIndexOf(" , ") + 3));
                }
                string systype = myMerge[1][p];
                // Maps call list type names to the personality type names used in myPersInfo row
                // 0.
                switch (systype)//Convert to proper system names
                {
                    case "Trunking":
                        systype = "ASTRO 25";
                        break;
                    case "Type II Trunking":
                        systype = "II";
                        break;
                }
                panda = RID;
                if (EggCookNTime != 0)
                {
                    // The text before the " , n" copy number is kept as the call list ID to compare.
                    panda = RID.Split(',')[0].Trim();
                }
                if (systype == "ASTRO" || systype == "MDC")
                {
                    int eddie = 0;
                    foreach (string o in myPersInfo[0])
                    {
                        if (o == "Mixed Mode")
                        {
                            // Mixed Mode entries are relabelled temporarily so IndexOf finds them
                            // as ASTRO or MDC. resolver records which ones were changed.
                            myPersInfo[0][eddie] = systype;
                            resolver[eddie] = eddie;//add record if tos orft the things out before our final go arround 
                        }
                        eddie++;
                    }
                }
                //Converting back to the old stuff, having some difficultys resolving things
                do 
                {
                    matcher++; //i want the next match
                    // Search resumes after the last match. The loop stops at the (n+1)-th
                    // personality using this call list, or when none is left.
                    matcher = Array.IndexOf(myPersInfo[0], systype, matcher);//get index of system type
                    //generate comperable numbers for poor resolution
                    try
                    {
                        if (matcher != -1)
                        {
                            // A joined Mixed Mode value fails to parse and falls to the catch,
                            // which reads the half that belongs to this system type.
                            dude = Int32.Parse(myPersInfo[2][matcher]);
                        }
                    }
                    catch  //split the record and get the number right
                    {
                        if (systype == "ASTRO") { dude = Int32.Parse(myPersInfo[2][matcher].Split(',')[1]); }
                        if (systype == "MDC") { dude = Int32.Parse(myPersInfo[2][matcher].Split(',')[0]); }
                    }
                    if (matcher >= 0 && dude.ToString() == panda)
                    {
                        hits++;
                    }
                }
                while (hits < EggCookNTime + 1 && matcher != -1);
                if (matcher >= 0)
                {
                    myMerge[6][p] = hits.ToString();  //Write Resovled system number to merge
                    // Relabelled Mixed Mode entries hold "mdc,astro" system numbers, so the
                    // matching half is taken.
                    if (resolver[matcher] != matcher)
                    {
                        myMerge[7][p] = myPersInfo[1][matcher];
                    }
                    else
                    {
                        if (systype == "ASTRO") { myMerge[7][p] = myPersInfo[1][matcher].Split(',')[1]; }
                        if (systype == "MDC") { myMerge[7][p] = myPersInfo[1][matcher].Split(',')[0]; }
                    }
                }
                else
                {
                    myMerge[6][p] = "None";
                    myMerge[7][p] = "None";
                }
                foreach (int Set in resolver)
                {
                    if (Set != -99)
                    {
                        try
                        {
                            // Restores the Mixed Mode labels before the next row, so every row
                            // searches the original data.
                            myPersInfo[0][Set] = "Mixed Mode";
                        }
                        catch
                        {
                        }
                    }
                }
                p++;
            }
        }

        private void CallListDup(string[] dupTRK_II, string[] dupTRK, string[] dupMDC, string[] dupASTRO, ref string[][] myMerge)
        {
            // this is where the magic really happens
            // we will deuplicat as necessary with a few bells and whistles so later we can add rows on

            WhichRecordHowManuTimes(dupASTRO, ref myMerge, "ASTRO");
            WhichRecordHowManuTimes(dupMDC, ref myMerge, "MDC");
            WhichRecordHowManuTimes(dupTRK, ref myMerge, "Trunking");
            WhichRecordHowManuTimes(dupTRK_II, ref myMerge, "Type II Trunking");


        }

        /// <summary>
        /// Example: call list 2 used by systems 1, 3, 1 gives sworder[2] = "1,3". That is two
        /// distinct systems, so dupCall[2] becomes "1" extra copy.
        /// </summary>
        private void DuppedList(ref string[] dupCall, string[] sysInfo)
        {//this will dump all the duplicats into an array of formatted outputs

            int i = 0;
            int sizer = 0;
            bool Found = false;
            foreach (string tmp_id in dupCall)
            {//Get max record id
                // Array size comes from the highest call list ID, so IDs must be numeric and fit
                // Convert.ToInt16.
                if (sizer < Convert.ToInt16(tmp_id))
                {
                    sizer = Convert.ToInt16(tmp_id);
                }

            }





            {//WARNING:You cant force garbage collections... try to avoid nestings of more then 7 no more then 1000 lines 
                string[] sworder = new string[sizer + 1];
                string[] dupCallnum = new string[sizer + 1];
  

                InitilizeDup(dupCallnum);
                InitilizeDup(sworder);

                foreach (string tmp_id in dupCall)
                {
                    Found = false;
                    int wrapper = Convert.ToInt16(tmp_id);

                    if (Array.IndexOf(sworder[wrapper].Split(','), sysInfo[i]) >= 0)//this is heck on performance, lets try this on slower systems to determin if something is steaming them out
                    {
                        Found = true;
                    }

                    if (wrapper < sworder.Length)
                    {//if Exisitng Index in ans
                        if (sworder[wrapper] != "0" && sworder[wrapper] != null)
                        {
                            if (!Found)
                            {
                                // Only distinct system numbers are appended, so repeats of the
                                // same system add no copies.
                                sworder[wrapper] = sworder[wrapper] + "," + sysInfo[i];
                            }     
                        }
                        else// its the first one ,not sure this is worth it but it might help when trying to find oj/oj check sums
                        {
                            // Slots start as "0", so the first system replaces the placeholder
                            // instead of being joined.
                            sworder[wrapper] = sysInfo[i];//dont do the comma this is the frist instance
                        }
                    }
                    else//Create a new Record
                    {
                        int oldsize = sworder.Length;
                        Array.Resize(ref sworder, wrapper + 1);
                        Array.Resize(ref dupCallnum, wrapper + 1);
                        for (int z = oldsize; z < sworder.Length; z++)
                        {
                            sworder[z] = "0";
                            dupCallnum[z] = "0";
                        }
                        sworder[wrapper] = sysInfo[i];
                    }
                    i++;
                }
                i = 0;
                foreach (string tmp_id in sworder)
                {
                    if (tmp_id != null)
                    {
                        // The comma count is the number of distinct systems minus one, which is
                        // how many extra copies are needed.
                        dupCallnum[i] = (tmp_id.Split(',').Length - 1).ToString();//using this info I now know how many duplicats I need so we take the delta and create our output
                    }

                    i++;
                }
                // Assigning the ref parameter hands the counts back to the caller's static array.
                dupCall = dupCallnum;
           
            }
      
        }
        /// <summary>
        /// Appends `times` copies of row `line` across columns 0 to 5. Column 5 gets a " , k" copy
        /// number that Merge later reads back.
        /// </summary>
        private void DupRec(int line, int times, ref string[][] myMerge)
        {
            for (int w = 0; w < 6; w++)//give us a number, who cares were not using this but the column this time
            {
                for (int z = 0; z <= times - 1; z++)//this isnt exact, call list must repeat at least for each system, normaly more
                {
                    if (w == 5) { myMerge[w][Convert.ToInt16(myMerge[w].Length - 1)] = myMerge[w][line] + " , " + (z + 1).ToString(); }
                    else
                    {
                        myMerge[w][Convert.ToInt16(myMerge[w].Length - 1)] = myMerge[w][line];
                    }
                    Array.Resize(ref myMerge[w], myMerge[w].Length + 1);  // Only need to worry about jsut these 6           
                }
            }

        }
        
        private void WhichRecordHowManuTimes(string[] Dup, ref string[][] myMerge, string dupType)
        {
           int w=0;
           int r = 0;
            // Captured before any rows are appended, so new copies are not themselves matched
            // again.
            int length = myMerge[5].Length;
            foreach (string tmp_id in Dup)
            {
                if (tmp_id != "0")
                {
                    
                    // foreach keeps walking the array it started with, even though DupRec replaces
                    // myMerge[1] with a resized copy.
                    foreach (string SYSTEM_ID in myMerge[1])
                    {
                        // w is the position in Dup, which is the call list number compared against
                        // column 5.
                        if (SYSTEM_ID == dupType && w.ToString() == myMerge[5][r])
                        {
                            DupRec(r, Convert.ToInt16(tmp_id), ref myMerge);
                        }
                        r++;
                        if (r > length){ break;} // Prevent array overflow
                        }

                }
                w++;
                r = 0;
            }
        }
        /// <summary>
        /// Sets every slot to "0" in place. The array length does not change.
        /// </summary>
        private void InitilizeDup(string[] Dup)
        {
            int i = 0;
            foreach (string tmp_id in Dup)
            { Dup[i] = "0"; i++; }
        }
}
       
    }
