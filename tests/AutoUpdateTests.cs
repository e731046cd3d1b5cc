using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using AutoUpdate;
using Pritatro.CommonCPS.Server.RMDiscoveryServiceInterface;
using RMDiscoveryServer;
using Xunit;

namespace Tests
{
    public class AutoUpdateTests
    {
        internal static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        // Progress reports arrive through the caller's handler one by one.
        private class Reports : IProgress<DownloadStatus>
        {
            public readonly List<DownloadStatus> Statuses = new List<DownloadStatus>();

            public void Report(DownloadStatus value)
            {
                this.Statuses.Add(value);
            }
        }

        [Fact]
        public void InstallerOfTheServersVersionIsDownloadedFromTheDiscoveryServer()
        {
            // The discovery server stand-in hands out the CPS installer of the ASTRO line: 150 KB,
            // three chunks.
            string packages = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(packages, "ASTRO", "CPS"));
            byte[] installer = Enumerable.Range(0, 150 * 1024).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(Path.Combine(packages, "ASTRO", "CPS", "CPSSetup.exe"), installer);
            int port = FreePort();
            // It listens on the address of its settings only.
            string address = ConfigurationManager.OpenExeConfiguration(typeof(DiscoveryService).Assembly.Location).AppSettings.Settings["Address"].Value;
            using (ServiceHost host = DiscoveryService.Host(packages, address, port))
            {
                IPEndPoint[] listeners = IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners();
                Assert.Equal(new[] { new IPEndPoint(IPAddress.Parse(address), port) }, listeners.Where(listener => listener.Port == port));
                IRMServiceManagement client = AutoUpdateHelper.GetChannel("{8442AEE9-C610-4FEB-8577-2977C98C6DE2}", "Windows", address, port, "RMDiscoveryServer", "ASTRO", null, null, false);
                Reports reports = new Reports();

                AutoUpgradeFile file = AutoUpdateHelper.GetFile("CPS", "ASTRO", client, new CancellationTokenSource(), reports);

                Assert.Equal(installer, File.ReadAllBytes(file.FilePath));
                Assert.Equal("CPSSetup.exe", file.ExecutableFileName);
                Assert.Equal(new[] { 42, 85, 100 }, reports.Statuses.Select(status => status.GetPercentage()));
                Assert.Equal(TimeSpan.Zero, reports.Statuses.Last().EstimateRemainingTime);

                // A cancelled download stops before the next chunk; a component the server has no
                // package of is refused.
                CancellationTokenSource cancellation = new CancellationTokenSource();
                cancellation.Cancel();
                Assert.Throws<OperationCanceledException>(() => AutoUpdateHelper.GetFile("CPS", "ASTRO", client, cancellation, reports));
                Assert.ThrowsAny<FaultException>(() => AutoUpdateHelper.GetFile("RMC", "ASTRO", client, new CancellationTokenSource(), reports));

                // Downloads older than the offset are deleted, newer ones stay.
                File.SetLastWriteTime(file.FilePath, DateTime.Now.AddHours(-3));
                AutoUpdateHelper.DeleteAutoUpdateOutdatedFiles(4);
                Assert.True(File.Exists(file.FilePath));
                AutoUpdateHelper.DeleteAutoUpdateOutdatedFiles(2);
                Assert.False(File.Exists(file.FilePath));
            }
            Directory.Delete(packages, true);
        }
    }
}
