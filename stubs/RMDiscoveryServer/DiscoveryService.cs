// Stand-in for the Radio Management discovery server (a server that can't be had here): the
// auto-upgrade part of its service. The installer package of a component for a product line is
// the one file in PackageFolder/<product line>/<component>/: an installer (.exe) run as it is, or
// a zip whose first .exe is the installer.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.ServiceModel;
using Pritatro.CommonCPS.Server.RMDiscoveryServiceInterface;

namespace RMDiscoveryServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class DiscoveryService : IRMServiceManagement
    {
        private readonly string packageFolder;

        public DiscoveryService(string packageFolder)
        {
            this.packageFolder = packageFolder;
        }

        /// <summary>
        /// Hosts the service at http://address:port/RMDiscoveryServer; the caller closes the host.
        /// </summary>
        public static ServiceHost Host(string packageFolder, string address, int port)
        {
            ServiceHost host = new ServiceHost(new DiscoveryService(packageFolder));
            host.AddServiceEndpoint(typeof(IRMServiceManagement), new BasicHttpBinding { MaxReceivedMessageSize = 1 << 20, HostNameComparisonMode = HostNameComparisonMode.Exact },
                new UriBuilder(Uri.UriSchemeHttp, address, port, "RMDiscoveryServer").Uri);
            host.Open();
            return host;
        }

        private string PackageFile(string componentName, string productLine)
        {
            string folder = Path.Combine(this.packageFolder, productLine, componentName);
            string[] files = Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0];
            if (files.Length != 1)
            {
                throw new FaultException(string.Format("No installer package of {0} for {1}.", componentName, productLine));
            }
            return files[0];
        }

        public AutoUpgradePackage GetAutoUpgradePackage(string componentName, string productLine)
        {
            FileInfo file = new FileInfo(this.PackageFile(componentName, productLine));
            string executable = file.Name;
            if (string.Equals(file.Extension, ".zip", StringComparison.OrdinalIgnoreCase))
            {
                using (ZipArchive zip = ZipFile.OpenRead(file.FullName))
                {
                    executable = zip.Entries.First(entry => entry.Name.EndsWith(".exe", StringComparison.OrdinalIgnoreCase)).FullName;
                }
            }
            return new AutoUpgradePackage { FileName = file.Name, FileSize = file.Length, ExecutableFileName = executable, CommandLineArguments = string.Empty };
        }

        public byte[] DownloadAutoUpgradePackage(string componentName, string productLine, long offset, int count)
        {
            using (FileStream file = File.OpenRead(this.PackageFile(componentName, productLine)))
            {
                file.Position = offset;
                byte[] buffer = new byte[Math.Max(0, Math.Min(count, file.Length - offset))];
                int read = file.Read(buffer, 0, buffer.Length);
                return buffer.Take(read).ToArray();
            }
        }
    }
}
