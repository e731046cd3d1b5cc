using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.ServiceModel;
using System.Threading;
using Pritatro.CommonCPS.Server.RMDiscoveryServiceInterface;

namespace AutoUpdate
{
    /// <summary>
    /// Updates a client whose version the Radio Management server does not accept: downloads the
    /// installer of the server's version from the discovery server and starts it. Downloads are
    /// kept in the AutoUpdate folder of the user's temporary folder.
    /// </summary>
    public static class AutoUpdateHelper
    {
        private const int ChunkSize = 64 * 1024;

        /// <summary>
        /// The Windows Installer holds this mutex while it installs.
        /// </summary>
        private const string InstallerMutexName = @"Global\_MSIExecute";

        public static readonly string DownloadFolder = Path.Combine(Path.GetTempPath(), "AutoUpdate");

        /// <summary>
        /// A channel to the discovery server: the client endpoint of that configuration name, at
        /// the server's address and port, as the user. The user type, authentication method,
        /// product line and activation are what the server's token service signs a user in by;
        /// that service is not in the tree, so the channel carries the user name and password.
        /// </summary>
        public static IRMServiceManagement GetChannel(string currentUserType, string authenticationMethodType, string serverAddress, int serverPort,
            string wcfConfigurationName, string productLine, string userName, SecureString password, bool activating)
        {
            ChannelFactory<IRMServiceManagement> factory = new ChannelFactory<IRMServiceManagement>(wcfConfigurationName);
            factory.Endpoint.Address = new EndpointAddress(new UriBuilder(factory.Endpoint.Address.Uri) { Host = serverAddress, Port = serverPort }.Uri);
            if (!string.IsNullOrEmpty(userName))
            {
                factory.Credentials.UserName.UserName = userName;
                IntPtr text = Marshal.SecureStringToGlobalAllocUnicode(password);
                try
                {
                    factory.Credentials.UserName.Password = Marshal.PtrToStringUni(text);
                }
                finally
                {
                    Marshal.ZeroFreeGlobalAllocUnicode(text);
                }
            }
            return factory.CreateChannel();
        }

        /// <summary>
        /// Downloads the component's installer package in chunks, reporting each step; a cancel
        /// stops it between two chunks.
        /// </summary>
        public static AutoUpgradeFile GetFile(string componentName, string productLine, IRMServiceManagement discoveryClient,
            CancellationTokenSource cancellation, IProgress<DownloadStatus> progress)
        {
            AutoUpgradePackage package = discoveryClient.GetAutoUpgradePackage(componentName, productLine);
            Directory.CreateDirectory(DownloadFolder);
            string filePath = Path.Combine(DownloadFolder, package.FileName);
            Stopwatch watch = Stopwatch.StartNew();
            using (FileStream file = File.Create(filePath))
            {
                while (file.Length < package.FileSize)
                {
                    cancellation.Token.ThrowIfCancellationRequested();
                    byte[] chunk = discoveryClient.DownloadAutoUpgradePackage(componentName, productLine, file.Length, ChunkSize);
                    if (chunk.Length == 0)
                    {
                        throw new IOException("The discovery server ended the package early: " + package.FileName);
                    }
                    file.Write(chunk, 0, chunk.Length);
                    double bytesPerSecond = file.Length / Math.Max(watch.Elapsed.TotalSeconds, 0.001);
                    progress.Report(new DownloadStatus
                    {
                        DownloadedSize = file.Length,
                        TotalSize = package.FileSize,
                        Speed = bytesPerSecond / 1024d / 1024d,
                        EstimateRemainingTime = TimeSpan.FromSeconds((package.FileSize - file.Length) / bytesPerSecond)
                    });
                }
            }
            return new AutoUpgradeFile { FilePath = filePath, ExecutableFileName = package.ExecutableFileName, CommandLineArguments = package.CommandLineArguments };
        }

        /// <summary>
        /// Deletes the downloads (and what was unpacked from them) older than the given hours.
        /// </summary>
        public static void DeleteAutoUpdateOutdatedFiles(int offsetHoursToDelete)
        {
            if (!Directory.Exists(DownloadFolder))
            {
                return;
            }
            DateTime limit = DateTime.Now.AddHours(-offsetHoursToDelete);
            foreach (string file in Directory.GetFiles(DownloadFolder).Where(f => File.GetLastWriteTime(f) < limit))
            {
                File.Delete(file);
            }
            foreach (string folder in Directory.GetDirectories(DownloadFolder).Where(d => Directory.GetLastWriteTime(d) < limit))
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// The other running instances of this program.
        /// </summary>
        public static int DetectAllOtherInstancesOfCurrentProcess()
        {
            Process current = Process.GetCurrentProcess();
            return Process.GetProcessesByName(current.ProcessName).Count(process => process.Id != current.Id);
        }

        public static bool CheckIfOtherInstallationIsInProgress()
        {
            Mutex installer;
            if (Mutex.TryOpenExisting(InstallerMutexName, out installer))
            {
                installer.Dispose();
                return true;
            }
            return false;
        }

        public static void StartCpsInstallation(string executablePath, string commandLineArguments)
        {
            Process.Start(new ProcessStartInfo(executablePath, commandLineArguments ?? string.Empty) { UseShellExecute = true });
        }
    }
}
