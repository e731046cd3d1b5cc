/*
 * Reads XML summaries whose Summary root holds TestCases elements, each child carrying Test and
 * Duration attributes, and uses them two ways. UpdateExistedTrainingData collects the records of
 * every matching source file, keyed by the Summary Name attribute, and blends them into one
 * .Training file per name in the destination folder. GroupTestCases gives each named test a
 * default duration, overrides it from training files found by searching upward from the
 * application base directory, then splits the tests into balanced groups and returns one group's
 * names. Both paths write a log named after the machine in the current working directory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using System.Globalization;

namespace TrainingDataConverter
{
    public static class TrainingDataConverterHelper
    {
        /// <summary>
        /// Both folders are checked before any file is read, so a missing folder throws
        /// DirectoryNotFoundException carrying the path and nothing is written.
        /// </summary>
        public static void UpdateExistedTrainingData(string sourceFolder,
            string destFolder, string sourceFileFilter)
        {
            if (!Directory.Exists(sourceFolder))
            {
                throw new DirectoryNotFoundException(sourceFolder);
            }

            if (!Directory.Exists(destFolder))
            {
                throw new DirectoryNotFoundException(destFolder);
            }
            // A summary with no Name attribute has its records filed under an empty name rather
            // than skipped.
            Dictionary<string, List<TestCase>> data =
                GetData(sourceFolder, sourceFileFilter);
            UpdateData(data, destFolder);
        }

        /// <summary>
        /// indexInGroups is 1-based; a value outside 1..totalGroupCount throws
        /// IndexOutOfRangeException, and a non-positive totalGroupCount throws ArgumentException
        /// from GetGroups.
        /// </summary>
        public static List<string> GroupTestCases(IEnumerable<string>
            testCaseNameList, int indexInGroups, int totalGroupCount,
            params string[] trainingDataFilePaths)
        {
            List<TestCase> testcaseList = new List<TestCase>(
                from name in testCaseNameList
                select new TestCase
                {
                    // Durations are milliseconds, so a test with no training record counts as one
                    // minute when groups are balanced.
                    Duration = 60000L,
                    FullName = name,
                });

            // Files are applied in the order given, so a later file overrides an earlier one for
            // the same test name.
            foreach (var trainingDataFile in trainingDataFilePaths)
            {
                ApplyTrainingData(testcaseList, trainingDataFile);
            }
            // Example with durations 5, 4, 3, 3 and two groups: 5 goes to group 1, 4 to group 2,
            // the first 3 to group 2 (4 is less than 5), the last 3 to group 1, giving totals 8
            // and 7; index 1 returns group 1's names.
            TestGroup groupZero = GetGroups(testcaseList, totalGroupCount)[indexInGroups - 1];
            List<string> finalList = groupZero.GetCollection()
                .Select(t => t.FullName).ToList();
            return finalList;
        }

        private static void ApplyTrainingData(List<TestCase> testCases, string trainingDataFile)
        {
            // The log is opened without the append flag, so each training file truncates it and
            // only the last file's entries remain before GetGroups appends its summary.
            using (StreamWriter sw = new StreamWriter(Environment.MachineName + ".LoadTraining.Cmnt.log"))
            {
                // If the search throws, trainingDataFile keeps the name as passed, which
                // File.Exists then resolves against the working directory.
                try
                {
                    sw.WriteLine("Training file is " + trainingDataFile);
                    sw.Flush();
                    trainingDataFile = FindFileInParentDir(trainingDataFile);
                    sw.WriteLine("Location is " + trainingDataFile);
                    sw.Flush();
                }
                catch (Exception)
                {
                }

                // The search returns null when no match exists in any directory it visits.
                if (string.IsNullOrWhiteSpace(trainingDataFile))
                {
                    return;
                }

                if (!File.Exists(trainingDataFile))
                {
                    return;
                }
                XmlDocument doc = new XmlDocument();
                // With no resolver the parser does not fetch external DTDs or entities.
                doc.XmlResolver = null;
                try
                {
                    doc.Load(trainingDataFile);
                    // A document without a Summary root leaves node null; the exception lands in
                    // the empty catch below, and updates already made to earlier tests stay in
                    // place.
                    XmlNode node = doc.SelectSingleNode("Summary");
                    foreach (XmlNode child in node.ChildNodes)
                    {
                        if (!child.Name.Equals("TestCases", StringComparison.OrdinalIgnoreCase)) continue;
                        foreach (XmlNode testCase in child.ChildNodes)
                        {
                            // Non-element nodes such as text or comments have no attribute
                            // collection and are passed over.
                            if (testCase.Attributes == null) continue;
                            string name = string.Empty;
                            long duration = -1;
                            foreach (XmlAttribute attribute in testCase.Attributes)
                            {
                                // Attribute names are matched case-insensitively through ToUpper,
                                // so test and DURATION both count.
                                switch (attribute.Name.ToUpper())
                                {
                                    case "TEST":
                                        name = attribute.Value;
                                        break;

                                    case "DURATION":
                                        TryParseDuration(attribute.Value, out duration);
                                        break;
                                    default:
                                        break;
                                }
                            }
                            // Only records with a name and a positive duration are applied; a
                            // zero, negative or unparseable duration leaves the test's current
                            // value unchanged.
                            if (!(string.IsNullOrEmpty(name) || duration <= 0))
                            {
                                // Names are compared with ordinal equality, and every test in the
                                // list with that name receives the duration, not just the first.
                                foreach (var tcs in testCases)
                                {
                                    if (tcs.FullName == name)
                                    {
                                        tcs.Duration = duration;
                                        sw.WriteLine("Set " + name + "=" + duration + "ms");
                                        sw.Flush();
                                        if (tcs.Duration <= 0)
                                        {
                                            tcs.Duration = 1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// A plain integer is taken as milliseconds; otherwise the text is tried as a TimeSpan. For
        /// example "1500" gives 1500, "00:01:00" gives 60000, and text that parses as neither gives
        /// -1.
        /// </summary>
        private static void TryParseDuration(string durationValueInTr2, out long duration)
        {
            if (!long.TryParse(durationValueInTr2, out duration))
            {
                TimeSpan ts;
                if (TimeSpan.TryParse(durationValueInTr2, out ts))
                {
                    duration = (long)ts.TotalMilliseconds;
                }
                else
                {
                    duration = -1;
                }
            }
        }

        /// <summary>
        /// Find file in parent directory, from BaseDirectory
        /// </summary>
        private static string FindFileInParentDir(string fileName, string dir = null)
        {
            // With no directory given, the search starts at the application base directory.
            if (string.IsNullOrEmpty(dir))
            {
                dir = AppDomain.CurrentDomain.BaseDirectory;
            }

            Console.WriteLine(dir);
            DirectoryInfo di = new DirectoryInfo(dir);
            // The file name acts as a search pattern over the whole subtree, and whichever match
            // the enumeration yields first is returned.
            FileInfo fi = di.GetFiles(fileName, SearchOption.AllDirectories).FirstOrDefault();
            if (fi != null)
            {
                return fi.FullName;
            }
            else
            {
                // The climb continues while the last backslash sits beyond index 3: from C:\a\b
                // (backslash at 4) it moves to C:\a, whose subtree is searched, but C:\a
                // (backslash at 2) stops there, so the drive root itself is never searched.
                if (di.FullName.LastIndexOf('\\') > 3)
                {
                    return FindFileInParentDir(fileName, di.Parent.FullName);
                }
            }

            return null;
        }

        /// <summary>
        /// Sorts the caller's list in place, longest first, then places each test into the group
        /// with the smallest running total, so the longest tests are spread out before the short
        /// ones fill the gaps.
        /// </summary>
        private static TestGroup[] GetGroups(List<TestCase> testCases, int groupCount)
        {
            if (groupCount <= 0)
            {
                throw new ArgumentException("groupCount=0");
            }
            // The comparer puts larger durations first and breaks ties by descending ordinal name,
            // so the grouping is repeatable for equal inputs.
            testCases.Sort(new TestCaseComparer());
            TestGroup[] groups = new TestGroup[groupCount];
            for (int index = 0; index < groups.Length; index++)
            {
                groups[index] = new TestGroup();
            }

            foreach (TestCase tc in testCases)
            {
                TestGroup group = GetMinumGroup(groups);
                group.Add(tc);
            }
            try
            {
                // Opened with append so the per-group totals follow the entries written by
                // ApplyTrainingData; a failure to write is ignored and the groups are still
                // returned.
                using (StreamWriter sw = new StreamWriter(Environment.MachineName + ".LoadTraining.Cmnt.log", true))
                {
                    foreach (TestGroup group in groups)
                    {
                        sw.WriteLine("=========================GROUP====Time:" + group.TotalExpectedDuration + "==COUNT:" + group.GetCollection().Count +
                                     "================");
                        sw.Flush();
                    }
                }
            }
            catch (Exception)
            {
            }

            return groups;
        }

        /// <summary>
        /// The comparison is strict, so among groups with equal totals the earliest one wins; with
        /// all groups empty the first group is chosen.
        /// </summary>
        private static TestGroup GetMinumGroup(IEnumerable<TestGroup> groups)
        {
            long time = long.MaxValue;
            TestGroup retValue = null;
            foreach (TestGroup group in groups)
            {
                if (group.TotalExpectedDuration < time)
                {
                    retValue = group;
                    time = group.TotalExpectedDuration;
                }
            }
            return retValue;
        }

        private static Dictionary<string, List<TestCase>> GetData(
            string sourceFolder, string sourceFileFilter)
        {
            Dictionary<string, List<TestCase>> retValue =
                new Dictionary<string, List<TestCase>>();
            DirectoryInfo di = new DirectoryInfo(sourceFolder);
            // The filter is a search pattern applied to the top folder only; subfolders are not
            // read.
            FileInfo[] files = di.GetFiles(sourceFileFilter);

            foreach (FileInfo fi in files)
            {
                string cpuTypeName = string.Empty;
                // A file that fails to load or lacks a Summary root is skipped silently, but any
                // records already added from it are kept.
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.Load(fi.FullName);
                    XmlNode node = doc.SelectSingleNode("Summary");
                    if (node.Attributes != null)
                        foreach (XmlAttribute attribute in node.Attributes)
                        {
                            if (attribute.Name.Equals("Name", StringComparison.OrdinalIgnoreCase))
                            {
                                cpuTypeName = attribute.Value.Trim();
                                break;
                            }
                        }
                    foreach (XmlNode child in node.ChildNodes)
                    {
                        if (!child.Name.Equals("TestCases", StringComparison.OrdinalIgnoreCase)) continue;
                        foreach (XmlNode testCase in child.ChildNodes)
                        {
                            if (testCase.Attributes == null) continue;
                            string name = string.Empty;
                            long duration = -1;
                            foreach (XmlAttribute attribute in testCase.Attributes)
                            {
                                switch (attribute.Name.ToUpper())
                                {
                                    case "TEST":
                                        name = attribute.Value;
                                        break;

                                    case "DURATION":
                                        TryParseDuration(attribute.Value, out duration);
                                        break;
                                    default:
                                        break;
                                }
                            }
                            if (!(string.IsNullOrEmpty(name) || duration <= 0))
                            {
                                // Files sharing a Name merge into one list, and repeated test
                                // names stay as separate entries.
                                if (!retValue.ContainsKey(cpuTypeName))
                                {
                                    retValue.Add(cpuTypeName, new List<TestCase>());
                                }
                                retValue[cpuTypeName].Add(new TestCase
                                    {
                                        FullName = name,
                                        Duration = duration
                                    });
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            return retValue;
        }

        /// <summary>
        /// A missing file yields an empty list. Unlike the other readers, records with an empty
        /// name or non-positive duration are kept; only those whose Outcome value does not start
        /// with PASS, in any case, are dropped, and a record with no Outcome counts as passed.
        /// </summary>
        private static List<TestCase> LoadOldData(string fileName)
        {
            List<TestCase> retValue = new List<TestCase>();
            if (File.Exists(fileName))
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.Load(fileName);
                    XmlNode node = doc.SelectSingleNode("Summary");
                    foreach (XmlNode child in node.ChildNodes)
                    {
                        if (!child.Name.Equals("TestCases", StringComparison.OrdinalIgnoreCase)) continue;
                        foreach (XmlNode testCase in child.ChildNodes)
                        {
                            if (testCase.Attributes == null) continue;
                            string name = string.Empty;
                            long duration = -1;
                            bool pass = true;
                            foreach (XmlAttribute attribute in testCase.Attributes)
                            {
                                switch (attribute.Name.ToUpper())
                                {
                                    case "TEST":
                                        name = attribute.Value;
                                        break;

                                    case "DURATION":
                                        TryParseDuration(attribute.Value, out duration);
                                        break;

                                    case "OUTCOME":
                                        pass = attribute.Value.ToUpper().StartsWith("PASS");
                                        break;

                                    default:
                                        break;
                                }
                            }
                            if (pass)
                            {
                                retValue.Add(new TestCase
                                {
                                    FullName = name,
                                    Duration = duration
                                });
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return retValue;
        }

        private static void UpdateData(Dictionary<string,
            List<TestCase>> data, string destFolder)
        {
            foreach (string name in data.Keys)
            {
                // Invalid path characters and spaces become underscores, so a name of Core i7 maps
                // to Core_i7.Training.
                string fileName = name + ".Training";
                char[] invalidChars = Path.GetInvalidPathChars();
                foreach (char item in invalidChars)
                {
                    fileName = fileName.Replace(item, '_');
                }
                fileName = fileName.Replace(' ', '_');
                List<TestCase> old = LoadOldData(Path.Combine(destFolder, fileName));

                foreach (TestCase tc in data[name])
                {
                    bool changed = false;
                    foreach (TestCase oldtc in old)
                    {
                        // Matching is ordinal, and only the first old record with the name is
                        // updated.
                        if (oldtc.FullName.Equals(tc.FullName, StringComparison.Ordinal))
                        {
                            // The new value is blended with 90 percent weight on the old one,
                            // using integer division: old 1000 and new 2000 give (9000 + 2000) /
                            // 10 = 1100. Duplicate new records are blended in one after another.
                            oldtc.Duration = (oldtc.Duration * 9 + tc.Duration) / 10;
                            changed = true;
                            break;
                        }
                    }
                    // A test not seen before is stored with its measured duration as is.
                    if (!changed)
                    {
                        old.Add(new TestCase
                        {
                            FullName = tc.FullName,
                            Duration = tc.Duration
                        });
                    }
                }

                // The file is rewritten in full; tests absent from the new data keep their old
                // durations.
                WriteData(Path.Combine(destFolder, fileName), old);
            }
        }

        /// <summary>
        /// Writes the Summary, TestCases and TestCase structure the readers expect, with durations
        /// as invariant-culture integers; no Name or Outcome attribute is written, and Save
        /// replaces any existing file.
        /// </summary>
        private static void WriteData(string fileName, IEnumerable<TestCase> data)
        {
            XmlDocument doc = new XmlDocument();

            XmlElement element = doc.CreateElement("Summary");
            XmlElement tclist = doc.CreateElement("TestCases");
            foreach (TestCase tc in data)
            {
                XmlElement tcElement = doc.CreateElement("TestCase");
                XmlAttribute att = doc.CreateAttribute("Test");
                att.Value = tc.FullName;
                tcElement.Attributes.Append(att);
                XmlAttribute att1 = doc.CreateAttribute("Duration");
                att1.Value = tc.Duration.ToString(CultureInfo.InvariantCulture);
                tcElement.Attributes.Append(att1);
                tclist.AppendChild(tcElement);
            }
            element.AppendChild(tclist);
            doc.AppendChild(element);
            doc.Save(fileName);
        }
    }
}
