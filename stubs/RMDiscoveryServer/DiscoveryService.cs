// Stand-in for the Radio Management discovery server (a server that can't be had here): its
// service. The installer package of a component for a product line is the one file in
// PackageFolder/<product line>/<component>/: an installer (.exe) run as it is, or a zip whose first
// .exe is the installer. It keeps the users' passwords (a user is told by the name and password
// its messages carry) and, in memory, the system keys they upload.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.ServiceModel;
using ASK.Interface;
using Pritatro.CommonCPS.Server.RMDiscoveryServiceInterface;
using Pritatro.Security.SamlTokenComponent;

namespace RMDiscoveryServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class DiscoveryService : IRMServiceManagement
    {
        private readonly string packageFolder;
        protected readonly object syncRoot = new object();
        protected readonly IDictionary<string, string> users;
        protected readonly List<SystemKeyPermissionData> systemKeys = new List<SystemKeyPermissionData>();

        public DiscoveryService(string packageFolder)
            : this(packageFolder, new Dictionary<string, string>())
        {
        }

        public DiscoveryService(string packageFolder, IDictionary<string, string> users)
        {
            this.packageFolder = packageFolder;
            this.users = users;
        }

        /// <summary>
        /// Whether the message's user name and password are a user's, and which user.
        /// </summary>
        protected bool IsUser(out string userName)
        {
            string password, expected;
            SamlTokenHelper.ReadCredentials(OperationContext.Current.IncomingMessageHeaders, out userName, out password);
            lock (this.syncRoot)
            {
                return this.users.TryGetValue(userName, out expected) && expected == password;
            }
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

        public int ChangePassword(string oldPassword, string newPassword)
        {
            string userName;
            lock (this.syncRoot)
            {
                if (!this.IsUser(out userName) || this.users[userName] != oldPassword)
                {
                    return 1;
                }
                this.users[userName] = newPassword;
                return 0;
            }
        }

        public List<SystemKeyOperationResult> UpLoadSystemKeys(List<SystemKeyPermissionData> syskeyPermissions)
        {
            string userName;
            if (!this.IsUser(out userName))
            {
                throw new FaultException("Wrong user name or password.");
            }
            lock (this.syncRoot)
            {
                this.systemKeys.RemoveAll(key => syskeyPermissions.Any(uploaded => uploaded.UuId == key.UuId));
                this.systemKeys.AddRange(syskeyPermissions);
            }
            return syskeyPermissions.Select(key => new SystemKeyOperationResult()).ToList();
        }
    }
}
