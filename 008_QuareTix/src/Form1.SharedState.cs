using System;
using System.Collections.Generic;
using System.IO;

namespace QuareTix
{
    /// <summary>
    /// The state that the conversion pieces share: the file under conversion, the output and log
    /// locations, the settings chosen on the form and the buffers the parser fills.
    /// </summary>
    public partial class Form1
    {
        /// <summary>The CSV export of the codeplug under conversion; "-1" when the export could not run.</summary>
        public static string buff;
        /// <summary>Whether values are validated as well as converted ("Validation Enabled").</summary>
        public static bool valueValidationMode;
        public static string myLogFilesLocation;
        public static bool logDirectoryCreated;
        /// <summary>Whether the Log folder is deleted once the XML is written ("Delete log files").</summary>
        public static bool deleteLOG;
        /// <summary>File name of the CSV export; the output files are named after it.</summary>
        public static string myOutputName;
        /// <summary>The "Codeplug Description Version" of the codeplug, written into the XML header.</summary>
        public static string cpVersionPat;
        /// <summary>The folder of QuareTix.exe, where its tables are written and read.</summary>
        public static string exeDir = Path.GetDirectoryName(typeof(Form1).Assembly.Location);

        /// <summary>The output folder of each converted file, in the order written.</summary>
        private string[] xmlPath;
        /// <summary>False when no ReportViewer can be created, so no report can be shown.</summary>
        private bool supportReport = true;
        private int progressBarValue;
        private object threadObject = new object();

        // Filled by Parser while it reads the export, and read by SpecialValue's rules.
        private string[] myCSTbuffer;
        private string[] myTRKbuffer;
        private string[] myChannelPerZone;
        private string trnkFailSoftType;
        private bool profileKMF;
        private bool DVRS_Enable;
        private bool DVRS_Alert;
        private bool DVRS_Display;
        /// <summary>Record count of the list table that Mack_Template is working through.</summary>
        private int Tot_Num_Rec;
        /// <summary>One more than the number of call-list entries read for the unified call list.</summary>
        private int tot_Num_UCL;

        /// <summary>
        /// Writes the template, whose first line the caller has read, to the file
        /// "Sorted_Mackinaw _Template_M1.txt" in the current folder: the grouped marker first, then
        /// the fields grouped by the APX location they go to (columns 3 to 6: parent node, recset,
        /// table and section), the groups in order of their first field.
        /// </summary>
        private void AddGroupName(StreamReader templateReader)
        {
            List<string> groupNames = new List<string>();
            Dictionary<string, List<string>> groups = new Dictionary<string, List<string>>();
            string line;
            while ((line = templateReader.ReadLine()) != null)
            {
                string[] columns = line.Split('\t');
                string groupName = columns.Length > 6 ? string.Join("\t", columns, 3, 4) : "";
                if (!groups.ContainsKey(groupName))
                {
                    groupNames.Add(groupName);
                    groups[groupName] = new List<string>();
                }
                groups[groupName].Add(line);
            }
            templateReader.Close();

            StreamWriter grouped = new StreamWriter("Sorted_Mackinaw _Template_M1.txt");
            grouped.WriteLine("This file has been grouped!");
            foreach (string groupName in groupNames)
            {
                foreach (string groupLine in groups[groupName])
                    grouped.WriteLine(groupLine);
            }
            grouped.Close();
        }
    }
}
