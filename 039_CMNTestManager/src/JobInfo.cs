using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;

namespace CMNTestManager
{
    /// <summary>
    /// A job that the test front end wrote: the file &lt;job id&gt;.CMNT_Job, an XML document
    /// &lt;Job Name="..."&gt; with one &lt;TestCase ID Name Owner Assembly Class Method [Timeout]
    /// [ExpectedDuration] [PAC] [Mode]/&gt; per case (Timeout in milliseconds). Run runs the cases in
    /// order and writes &lt;id&gt;_Result.xml (the id before its first hyphen) beside the job file,
    /// and the summary &lt;job id&gt;.CmntResult.
    /// </summary>
    public class JobInfo
    {
        public string JobFile { get; private set; }
        public string JobId { get; private set; }
        public string Name { get; private set; }
        public List<TestCase> TestCases { get; private set; }

        public JobInfo(string jobFile, string jobId)
        {
            JobFile = jobFile;
            JobId = jobId;
            XmlDocument doc = new XmlDocument();
            doc.Load(jobFile);
            Name = doc.DocumentElement.GetAttribute("Name");
            TestCases = new List<TestCase>();
            foreach (XmlElement xCase in doc.DocumentElement.GetElementsByTagName("TestCase"))
            {
                var tc = new TestCase
                {
                    ID = int.Parse(xCase.GetAttribute("ID")),
                    Name = xCase.GetAttribute("Name"),
                    Owner = xCase.GetAttribute("Owner"),
                    AssemblyFile = xCase.GetAttribute("Assembly"),
                    ClassName = xCase.GetAttribute("Class"),
                    MethodName = xCase.GetAttribute("Method"),
                    PAC = xCase.GetAttribute("PAC"),
                    Mode = xCase.GetAttribute("Mode")
                };
                if (xCase.HasAttribute("Timeout"))
                {
                    tc.Timeout = int.Parse(xCase.GetAttribute("Timeout"));
                }
                if (xCase.HasAttribute("ExpectedDuration"))
                {
                    tc.ExpectedDuration = int.Parse(xCase.GetAttribute("ExpectedDuration"));
                }
                TestCases.Add(tc);
            }
        }

        public void Run()
        {
            TestAgent.xResultDoc = new XmlDocument();
            TestAgent.xResultRoot = TestAgent.xResultDoc.CreateElement("Result");
            TestAgent.xResultRoot.SetAttribute("JobId", JobId);
            TestAgent.xResultRoot.SetAttribute("Name", Name);
            TestAgent.xResultDoc.AppendChild(TestAgent.xResultRoot);

            var summaries = new List<TestCaseSummary>();
            var html = new StringBuilder("<table>");
            foreach (TestCase tc in TestCases)
            {
                tc.TestState = TestState.Running;
                tc.RunTest();
                while (tc.Status == 0)
                {
                    Thread.Sleep(10);
                }
                if (tc.Status == 2)
                {
                    tc.Passed = false;
                    tc.Message = "Timeout after " + tc.Timeout + " ms";
                }
                tc.TestState = tc.Passed ? TestState.Passed : TestState.Failed;

                TestAgent.AddXmlNode("TestCase", tc.Message, tc.ID.ToString(),
                    new[] { "Name", "Owner", "Duration", "State" },
                    new[] { tc.Name, tc.Owner, tc.Duration.ToString(), tc.TestState.ToString() });
                summaries.Add(new TestCaseSummary { Name = tc.Name, Owner = tc.Owner, Passed = tc.Passed, TimeCost = tc.Duration, Message = tc.Message });
                html.AppendFormat("<tr><td>{0}</td><td>{1}</td><td>{2}</td></tr>", tc.Name, tc.TestState, tc.Duration);
            }
            html.Append("</table>");

            string pureJobId = JobId.Split('-')[0];
            TestAgent.xResultDoc.Save(Path.Combine(Path.GetDirectoryName(JobFile), pureJobId + TestAgent.ResultExt));
            int passed = summaries.Count(s => s.Passed);
            TestAgent.SaveSummary(JobId, Name, passed, summaries.Count - passed, new string[0], html.ToString(), summaries);
        }
    }
}
