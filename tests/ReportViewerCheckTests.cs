using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    public class ReportViewerCheckTests
    {
        [Fact]
        public void ExitsWithOneAndWritesTheGoodMarkerWhenAReportViewerCanBeMade()
        {
            string bin = Path.GetDirectoryName(typeof(ReportViewerCheckTests).Assembly.Location);
            string appData = Path.Combine(Path.GetTempPath(), "appdata-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(appData);

            ProcessStartInfo start = new ProcessStartInfo(Path.Combine(bin, "ReportViewerCheck.exe"));
            start.UseShellExecute = false;
            start.EnvironmentVariables["APPDATA"] = appData;
            // The cmd stand-in answers "cmd /C SET APPDATA".
            start.EnvironmentVariables["PATH"] = Path.Combine(Path.GetDirectoryName(bin), "stubs", "cmd") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH");
            Process check = Process.Start(start);
            Assert.True(check.WaitForExit(60000));

            Assert.Equal(1, check.ExitCode);
            Assert.Equal("HKLMM", File.ReadAllText(Path.Combine(appData, "CCCT", "Ccct_good.txt")).Trim());
            Directory.Delete(appData, true);
        }
    }
}
