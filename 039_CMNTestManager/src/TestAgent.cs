/*
 * Runs the back-end side of a file-based handshake with a test front end, using the application's
 * base directory as the shared folder. Run and ShallRunTestCase call HasNewJob, which picks the
 * newest job file there and treats the job as pending only until a matching result file appears.
 * Run then hands the job file to JobInfo. SaveSummary and SaveSummaryV2 each build a standalone
 * XML summary and save it next to the executable. AddXmlNode appends result items to the shared
 * static xResultDoc, whose root must be set before the first call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Pritatro.CommonCPS.Common.CommonUtility;


namespace CMNTestManager
{
    /// <summary>
    /// A class for test front-end / back-end test communication server (back-end part)
    /// </summary>
    public class TestAgent
    {
        /// <summary>
        /// Shared by every caller of AddXmlNode; nodes are created from this document, so
        /// xResultRoot must belong to it.
        /// </summary>
        public static XmlDocument xResultDoc = new XmlDocument();
        /// <summary>
        /// Stays null until assigned, and AddXmlNode throws while it is null.
        /// </summary>
        public static XmlElement xResultRoot = null;
        private const string PAC = "ASTRO";
        /// <summary>
        /// A file named pureJobId + ResultExt in the handshake folder marks that job as finished,
        /// so HasNewJob stops reporting it.
        /// </summary>
        public const string ResultExt = "_Result.xml";

        public const string SummaryExt = ".CmntResult";

        // job file name: job-id + JobFileExt
        public const string JobFileExt = ".CMNT_Job";

        /// <summary>
        /// Uses local time with a 24-hour clock, for example "2024-03-05 14:07:09".
        /// </summary>
        private const string TimeFormat = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// save result summary into a file <code>name</code> at current folder
        /// this function is called by when a test is the last to run (all jobs completed)
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="name"></param>
        /// <param name="passed"></param>
        /// <param name="failed"></param>
        /// <param name="attachments"></param>
        /// <param name="html"></param>
        /// <param name="testcasesSummary"></param>
        public static void SaveSummary(string jobId, string name, int passed, int failed,
            IEnumerable<string> attachments, string html, List<TestCaseSummary> testcasesSummary)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement xSummary = doc.CreateElement("Summary");
            XmlAttribute dateTime = doc.CreateAttribute("DateTime");
            XmlAttribute xName = doc.CreateAttribute("Name");
            XmlAttribute xPassed = doc.CreateAttribute("Passed");
            XmlAttribute xFailed = doc.CreateAttribute("Failed");
            dateTime.Value = DateTime.Now.ToString(TimeFormat);
            xName.Value = name;
            xPassed.Value = passed.ToString();
            xFailed.Value = failed.ToString();
            xSummary.Attributes.Append(dateTime);
            xSummary.Attributes.Append(xName);
            xSummary.Attributes.Append(xPassed);
            xSummary.Attributes.Append(xFailed);

            // The FailedCases element is written only when the failed count is positive, and it
            // lists just the summaries whose Passed is false. If the count and the list disagree,
            // the element can be empty.
            if (failed > 0)
            {
                XmlElement fCase = doc.CreateElement("FailedCases");
                foreach (var tcSummary in testcasesSummary)
                {
                    if (!tcSummary.Passed)
                    {
                        XmlElement node = doc.CreateElement("Case");
                        XmlAttribute cName = doc.CreateAttribute("Name");
                        cName.Value = tcSummary.Name;
                        node.Attributes.Append(cName);
                        XmlAttribute owner = doc.CreateAttribute("Owner");
                        owner.Value = tcSummary.Owner;
                        node.Attributes.Append(owner);
                        XmlAttribute cost = doc.CreateAttribute("TimeCost");
                        cost.Value = tcSummary.TimeCost.ToString();
                        node.Attributes.Append(cost);
                        fCase.AppendChild(node);
                    }
                }

                xSummary.AppendChild(fCase);
            }

            // Each attachment string becomes its own Attachment element directly under Summary,
            // with no wrapper element.
            foreach (var attach in attachments)
            {
                XmlElement node = doc.CreateElement("Attachment");
                node.InnerText = attach;
                xSummary.AppendChild(node);
            }

            // The html text goes into a CDATA section, so its markup is kept as text rather than
            // parsed into XML nodes.
            XmlElement certData = doc.CreateElement("Body");
            XmlCDataSection cdata = doc.CreateCDataSection(html);
            certData.AppendChild(cdata);
            xSummary.AppendChild(certData);
            doc.AppendChild(xSummary);
            // The file is named after the job ID, not the name parameter. For example, job "1234"
            // is saved as "1234.CmntResult" in the base directory.
            doc.Save(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, jobId + SummaryExt));
        }

        /// <summary>
        /// save result summary into file called <code>name</code> in current folder
        /// this function is triggered when the last test complete
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="name"></param>
        /// <param name="passed"></param>
        /// <param name="failed"></param>
        /// <param name="attachments"></param>
        /// <param name="html"></param>
        /// <param name="testcasesSummary"></param>
        public static void SaveSummaryV2(
            string jobId, string name, int passed, int failed,
            IEnumerable<string> attachments, string html, List<TestCaseSummary> testcasesSummary
            )
        {
            // this is an xml to create
            XmlDocument doc = new XmlDocument();

            // creating XML root element Summary
            XmlElement xSummary = doc.CreateElement("Summary");

            // add datetime, name, test pass count and fail count as xml attributes
            XmlAttribute dateTime = doc.CreateAttribute("DateTime");
            XmlAttribute xName = doc.CreateAttribute("Name");
            XmlAttribute xPassed = doc.CreateAttribute("Passed");
            XmlAttribute xFailed = doc.CreateAttribute("Failed");
            dateTime.Value = DateTime.Now.ToString(TimeFormat);
            xName.Value = name;
            xPassed.Value = passed.ToString();
            xFailed.Value = failed.ToString();
            xSummary.Attributes.Append(dateTime);
            xSummary.Attributes.Append(xName);
            xSummary.Attributes.Append(xPassed);
            xSummary.Attributes.Append(xFailed);

            // Unlike SaveSummary, every test case is written here, and the pass/fail result is
            // carried in an Outcome attribute.
            XmlElement tCases = doc.CreateElement("TestCases");

            foreach (var tcSummary in testcasesSummary)
            {
                XmlElement node = doc.CreateElement("TestCase");
                XmlAttribute cName = doc.CreateAttribute("Test");
                cName.Value = tcSummary.Name;
                node.Attributes.Append(cName);
                XmlAttribute owner = doc.CreateAttribute("Owner");
                owner.Value = tcSummary.Owner;
                node.Attributes.Append(owner);
                XmlAttribute cost = doc.CreateAttribute("Duration");
                cost.Value = tcSummary.TimeCost.ToString();
                node.Attributes.Append(cost);
                XmlAttribute outcome = doc.CreateAttribute("Outcome");
                outcome.Value = tcSummary.Passed ? "Pass" : "Fail";
                node.Attributes.Append(outcome);
                // The case's Message is stored as CDATA inside its TestCase element.
                XmlCDataSection cdata = doc.CreateCDataSection(tcSummary.Message);
                node.AppendChild(cdata);

                tCases.AppendChild(node);
            }

            xSummary.AppendChild(tCases);
            // The Attachments wrapper is always written, even when there are no attachments.
            XmlElement attachs = doc.CreateElement("Attachments");
            foreach (var attach in attachments)
            {
                XmlElement node = doc.CreateElement("Attachment");
                node.InnerText = attach;
                attachs.AppendChild(node);
            }

            xSummary.AppendChild(attachs);

            doc.AppendChild(xSummary);
            // The file name comes from name and the machine name. Characters that are invalid in
            // file names, and spaces, become underscores. For example, name "Smoke Run/1" on
            // machine PC01 gives "Smoke_Run_1_PC01.ctr2".
            char[] invalid = Path.GetInvalidFileNameChars();
            string fileName = $"{name}_{Environment.MachineName}.ctr2";
            foreach (char c in invalid)
            {
                fileName = fileName.Replace(c, '_');
            }
            doc.Save(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName.Replace(' ', '_')));
        }

        /// <summary>
        /// Front-end client send a new job, run it
        /// </summary>
        public void Run()
        {
            string newJobID;
            // The job file is rebuilt from the handshake folder, the ID and JobFileExt, which
            // matches the file HasNewJob selected.
            if (HasNewJob(out newJobID))
            {
                var newJob = new JobInfo(HandshakeFolder + newJobID + JobFileExt, newJobID);
                newJob.Run();
            }
        }

        /// <summary>
        /// This is an instance field, so each TestAgent builds paths by plain concatenation onto
        /// the base directory plus a backslash.
        /// </summary>
        private string HandshakeFolder = AppDomain.CurrentDomain.BaseDirectory + '\\';

        public static void AddXmlNode(string nodeName, string text, string Id, string[] attr = null, string[] val = null)
        {
            XmlElement node = xResultDoc.CreateElement(nodeName);
            node.AppendChild(xResultDoc.CreateCDataSection(text));
            // ItemId is set before the extra attributes, so an "ItemId" entry in attr overwrites
            // it.
            node.SetAttribute("ItemId", Id);
            if (attr != null && val != null)
            {
                // The loop runs over attr.Length and indexes val in step, so val needs at least as
                // many entries as attr.
                for (int i = 0; i < attr.Length; i++)
                {
                    node.SetAttribute(attr[i], val[i]);
                }
            }
            xResultRoot.AppendChild(node);
        }

        /// <summary>
        /// Test whether a job is coming
        /// </summary>
        /// <returns>true: run a test, false: do nothing</returns>
        public bool ShallRunTestCase()
        {
            // This runs the same check as Run but discards the job ID, so it reports whether Run
            // would start a job.
            string _;
            return HasNewJob(out _);
        }

        /// <summary>
        /// Get encrypted result
        /// </summary>
        /// <returns></returns>
        public string GetEncripedString()
        {
            string plain = "<SECRET_PLACEHOLDER>";
            // Encrypts a fixed string with AESCryptoUtil's default-key helper, so the result does
            // not depend on any job or result state.
            return AESCryptoUtil.AESEncryptWithDefKey(plain);
        }

        /// <summary>
        /// main process: handshake between backend & frontend test server
        /// </summary>
        /// <param name="newJobID"></param>
        /// <returns></returns>
        private bool HasNewJob(out string newJobID)
        {
            DirectoryInfo dir = new DirectoryInfo(HandshakeFolder);
            // Only files ending in JobFileExt count as jobs. Other files in the folder are
            // ignored.
            FileInfo[] jobs = dir.GetFiles("*" + JobFileExt);
            newJobID = string.Empty;

            DateTime latest = DateTime.MinValue;
            string latestJob = string.Empty;
            foreach (var job in jobs)
            {
                // The comparison is strict, so when several files share the newest write time, the
                // first one enumerated wins.
                if (job.LastWriteTimeUtc > latest)
                {
                    latestJob = job.Name;
                    latest = job.LastWriteTimeUtc;
                }
            }
            // no job
            if (string.IsNullOrEmpty(latestJob))
            {
                // When the folder holds no job files, newJobID stays empty and no job is reported.
                return false;
            }

            newJobID = GetJobId(latestJob);
            var pureJobId = newJobID;
            // A suffix after '-' is dropped when looking for the result. For example,
            // "1234-2.CMNT_Job" gives newJobID "1234-2", but the check looks for
            // "1234_Result.xml".
            if (newJobID.Contains('-'))
            {
                pureJobId = newJobID.Split('-')[0];
            }

            if (File.Exists(HandshakeFolder + pureJobId + ResultExt))
            {
                // newJobID is still set when this returns false, but callers use it only on true.
                return false;
            }
            return true;
        }

        private string GetJobId(string fileName)
        {
            // Removes only the last extension. Names come from the JobFileExt search, so a '.' is
            // always present, and "a.b.CMNT_Job" gives "a.b".
            return fileName.Substring(0, fileName.LastIndexOf('.'));
        }
    }
}
