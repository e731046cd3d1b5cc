/*
 * Installs a set of help files into an already installed target application and marks them as
 * installed in the registry. The constructor picks the registry branches for the OS bitness and
 * reads the major version from the assembly's informational version. It then confirms a matching
 * entry in the uninstall registry and records its install path, closing the window if either check
 * fails. Once the content has rendered, Install checks disk space, copies the FlashHelp folder
 * into the install path while advancing the progress bar, then creates the versioned key and sets
 * its flag value. While the copy runs, operationInProgress blocks closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.Timers;
using Microsoft.Win32;


namespace Hebrew_Pack
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Name of the subkey created under the versioned base key; it is also the last part of
        /// appKey.
        /// </summary>
        private string AppRegistryKeyName = "SecondaryLanguageUpdate";
        private string AppTitleBar = "Secondary Language Update";
        private string SecondaryHelpActiveKeyName = "SecondaryHelpActive";
        /// <summary>
        /// Appended to the install path by plain concatenation, so the install path must end with a
        /// separator, e.g. C:\App\ gives C:\App\Help\he\FlashHelp\.
        /// </summary>
        private string HelpFilesRelativePath = "Help\\he\\FlashHelp\\";
        
        /// <summary>
        /// Total number of files under the source folder; it sets the progress bar range and caps
        /// the increments in CopyDirectory.
        /// </summary>
        private double installHelpFileCount;
        /// <summary>
        /// True only while Install runs; OnClosing reads it to refuse closing.
        /// </summary>
        private bool operationInProgress;
        
        private string appVersion = String.Empty;
        private string appMajorVersion = String.Empty;
        private string appInstallPath = String.Empty;
        private string appKey = String.Empty;

        /// <summary>
        /// Both are set in the constructor by OS bitness, and every registry path below is relative
        /// to HKLM.
        /// </summary>
        private string AppRegistryKeyBaseLocation = String.Empty;
        private string UninstallRegistryKeyName = String.Empty;

        public MainWindow()
        {
            InitializeComponent();

            try
            {
                // On a 64-bit OS the 32-bit branch is addressed explicitly through Wow6432Node,
                // both for the application's own keys and for the uninstall entries.
                if (Environment.Is64BitOperatingSystem)
                {
                    AppRegistryKeyBaseLocation = "Software\\Wow6432Node\\Pritatro\\";                   
                    UninstallRegistryKeyName = "Software\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
                }
                else
                {
                    AppRegistryKeyBaseLocation = "Software\\Pritatro\\";
                    UninstallRegistryKeyName = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
                }

                // The informational version attribute supplies the version; with no attribute
                // present, both strings stay empty.
                object[] helps = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyInformationalVersionAttribute), false);
                if (helps.Length == 0)
                {
                    appVersion = String.Empty;
                    appMajorVersion = String.Empty;
                }
                else
                {
                    appVersion = ((AssemblyInformationalVersionAttribute)helps[0]).InformationalVersion;
                    appMajorVersion = appVersion.Substring(0, 3);
                }

                // Compatibility is checked first, then the install path is read from the same kind
                // of uninstall entry. A matching entry without an InstallLocation value yields
                // null and stops here.
                if (!IsApxCPSInstalled(appMajorVersion))
                {
                    MessageBox.Show(this, String.Format("Either the CPS is not installed OR the installed version is not compatible with this application."), "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                    Close();
                    return;
                }

                appInstallPath = GetApxCPSInstallLocation(appMajorVersion);
                if (null == appInstallPath)
                {
                    MessageBox.Show(this, String.Format("There is no version of the CPS installed matching this application's version"), "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                    Close();
                    return;
                }

                // Full path of the flag key; e.g. major version 6.1 gives the base location, the
                // product prefix, a space, 6.1, a backslash and the app key name. Install must
                // create this key before it can set a value on it.
                appKey = AppRegistryKeyBaseLocation + "ApxFamilyCPS " + appMajorVersion + "\\" + AppRegistryKeyName;
            }

            catch (IOException io)
            {
                string.Format("MainWindow threw an exception, error: {0}\n", io.Message);
                MessageBox.Show(this, String.Format("A file error occurred"), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (UnauthorizedAccessException ua)
            {
                string.Format("MainWindow threw an exception, error: {0}\n", ua.Message);
                MessageBox.Show(this, String.Format("User does not have required permissions"), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                string.Format("MainWindow threw an exception, error: {0}\n", ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Installation starts only once the window content has rendered, so the window and
        /// progress bar are already visible. File and permission errors are shown in a message box,
        /// other exceptions propagate out, and the finally closes the window in every case.
        /// </summary>
        private void Content_Rendered(object sender, EventArgs e)
        {
            try
            {                
                try                
                {
                    Install();
                }
                catch (IOException io)
                {
                    string.Format("buttonOK_Click threw an exception, error: {0}\n", io.Message);
                    MessageBox.Show(this, String.Format("A file error occurred"), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                catch (UnauthorizedAccessException ua)
                {
                    string.Format("buttonOK_Click threw an exception, error: {0}\n", ua.Message);
                    MessageBox.Show(this, String.Format("User does not have required permissions"), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            finally
            {
                Close();                
            }
        }

        /// <summary>
        /// Cancels any close request while Install runs, so closing the window cannot interrupt the
        /// copy. Install clears the flag in its finally before Content_Rendered calls Close, so
        /// that Close goes through.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (operationInProgress == true)
            {
                e.Cancel = true;
            }
            base.OnClosing(e);
        }

        private void Install()
        {
            try
            {
                operationInProgress = true;
                Cursor = Cursors.Wait;

                // Source files come from the FlashHelp folder under the process's current working
                // directory, which need not be the executable's folder.
                string sourcePath = Directory.GetCurrentDirectory() + "\\FlashHelp";

                // Space is checked on the drive that holds the install path. The source must fit
                // with more than a 10 percent margin, e.g. a 100 MB source needs over 110 MB free.
                // A missing source folder measures 0 bytes and passes this check.
                DriveInfo driveInfo = new DriveInfo(appInstallPath);
                long freeSpace = driveInfo.AvailableFreeSpace;
                long directorySize = GetDirectorySize(sourcePath);
                if (freeSpace <= directorySize * 1.1)
                {
                    MessageBox.Show(this, String.Format("Not enough disk space to install Secondary Help"), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    // The user has already seen a message here; this exception skips the copy and
                    // registry steps, and Content_Rendered then shows its file error message as
                    // well.
                    throw new IOException("Not enough disk space to install Secondary Help.");
                }

                DirectoryInfo sourceDi = new DirectoryInfo(sourcePath);
                // Creates the whole destination path when needed; an existing folder is reused and
                // matching files in it are overwritten.
                DirectoryInfo destinationDi = Directory.CreateDirectory(appInstallPath + HelpFilesRelativePath);

                installHelpFileCount = GetAggregateFileCount(sourcePath);
                progressBar.Minimum = 0;
                // Maximum is one less than the file count while each copied file adds 1. For
                // example, 50 files give a range of 0 to 49, and WPF keeps Value within Maximum,
                // so the bar is full by the last file.
                progressBar.Maximum = installHelpFileCount - 1;
                CopyDirectory(sourceDi, destinationDi);

                // The registry is written only after every file has copied. CreateKey must come
                // before SetValue, because SetValue only opens an existing key and returns false
                // when it is absent.
                RegistrySettings.CreateKey(AppRegistryKeyName, AppRegistryKeyBaseLocation + "ApxFamilyCPS " + appMajorVersion);
                // The flag is stored as the string true, which RegistrySettings.GetBooleanValue
                // reads back as true.
                RegistrySettings.SetValue(appKey, SecondaryHelpActiveKeyName, "true");

                string msgBoxString = "Secondary Language Support installed successfully.\n\n" +
                                        "New language choice now available in:\n" +
                                        "1) CPS Language list, under Tools->Options\n" +
                                        "2) Radio Display Language in Radio Ergonomics Configuration/Display/Advanced page";
                
                MessageBox.Show(this, String.Format(msgBoxString), AppTitleBar);
            }
            catch (Exception ex)
            {
                string.Format("Install threw an exception, error: {0}", ex.Message);
                throw;
            }
            finally
            {
                // Cleared on failure too, so the Close in Content_Rendered is not cancelled by
                // OnClosing.
                operationInProgress = false;
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Counts files in the folder and all its subfolders; a missing folder gives 0.
        /// </summary>
        private static int GetAggregateFileCount(string path)
        {
            int retCount = 0;
            try
            {
                if (Directory.Exists(path))
                {
                    string[] files = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories);
                    retCount = files.Length;
                }
                else
                {
                    retCount = 0;
                }

            }
            catch (Exception ex)
            {
                string.Format("GetAggregateFileCount threw an exception, error: {0}", ex.Message);
                throw;
            }
            return retCount;
        }

        /// <summary>
        /// Sums file lengths across the folder and all its subfolders; a missing folder gives 0.
        /// </summary>
        private static long GetDirectorySize(string path)
        {
            long retSize = 0;
            try
            {
                if (Directory.Exists(path))
                {
                    string[] files = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories);

                    FileInfo fi = null;
                    foreach (string file in files)
                    {
                        fi = new FileInfo(file);
                        retSize += fi.Length;
                    }
                }
                else
                {
                    retSize = 0;
                }

            }
            catch (Exception ex)
            {
                string.Format("GetDirectorySize threw an exception, error: {0}", ex.Message);
                throw;
            }
            return retSize;
        }


        /// <summary>
        /// Recursively copies files first and then subfolders, mirroring the source tree, and
        /// advances the progress bar once per copied file.
        /// </summary>
        private void CopyDirectory(DirectoryInfo source, DirectoryInfo destination)
        {
            // Each recursive call has its own counter, so it counts only the files copied in this
            // directory, not across the whole tree.
            int fileCount = 0;
            try
            {
                if (!destination.Exists)
                {
                    destination.Create();
                }

                // Copy all files.
                FileInfo[] files = source.GetFiles();
                foreach (FileInfo file in files)
                {
                    // An existing destination file first has its attributes reset to Normal,
                    // because CopyTo cannot overwrite a read-only file.
                    if (File.Exists(System.IO.Path.Combine(destination.FullName, file.Name)))
                    {
                        System.IO.File.SetAttributes(System.IO.Path.Combine(destination.FullName, file.Name), FileAttributes.Normal);
                    }

                    file.CopyTo(System.IO.Path.Combine(destination.FullName, file.Name), true);
                    if (++fileCount <= installHelpFileCount)
                    {
                        // Install runs on the UI thread, so the increment is queued at Background
                        // priority. The dispatcher handles pending higher-priority work such as
                        // rendering before it, which lets the bar repaint while the copy holds the
                        // thread.
                        progressBar.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Background, new ThreadStart(delegate {
                            // Invoke on UI thread
                            progressBar.Value += 1;
                        }));
                    }
                }

                // Process subdirectories.
                DirectoryInfo[] dirs = source.GetDirectories();
                // Each subfolder is copied into a same-named folder under the destination, which
                // the recursive call creates.
                foreach (DirectoryInfo dir in dirs)
                {
                    string destinationDir = System.IO.Path.Combine(destination.FullName, dir.Name);
                    CopyDirectory(dir, new DirectoryInfo(destinationDir));
                }
            }
            catch (Exception ex)
            {
                string.Format("CopyDirectory threw an exception, error: {0}", ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Scans the uninstall entries under HKLM for the first one whose DisplayName matches the
        /// product prefix and version, and returns its InstallLocation value. It returns null when
        /// no entry matches, when the uninstall branch is absent, or when the matching entry has no
        /// such value.
        /// </summary>
        private string GetApxCPSInstallLocation(string version)
        {
            const string STR_CPS_UNINSTALL_REGISTRY = "ApxFamilyCPS";            
            // version must be at least three characters. Its first three characters are compared
            // with the three characters right after the first space in DisplayName. Version "6.1"
            // matches a DisplayName beginning "<prefix> 6.1".
            string versionKey = version.Substring(0, 3);
            string installLocation = null;
            RegistryKey hklm = null;
            RegistryKey productKey = null;

            try
            {
                // Opened read-only; only this parent key is closed in finally.
                hklm = Registry.LocalMachine.OpenSubKey(UninstallRegistryKeyName);

                if (null != hklm)
                {
                    foreach (String keyName in hklm.GetSubKeyNames())
                    {
                        productKey = hklm.OpenSubKey(keyName);
                        string regApplicationTitle = (string)productKey.GetValue("DisplayName");

                        if (!String.IsNullOrEmpty(regApplicationTitle) && regApplicationTitle.StartsWith(STR_CPS_UNINSTALL_REGISTRY))
                        {
                            // dotIndex is the position of the first space, and the three
                            // characters after it must equal versionKey.
                            int dotIndex = regApplicationTitle.IndexOf(" ");
                            if (-1 != dotIndex)
                            {
                                if (versionKey == regApplicationTitle.Substring(dotIndex + 1, 3))
                                {
                                    installLocation = (string)productKey.GetValue("InstallLocation");
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (ArgumentNullException)
            {
                installLocation = null;
            }
            catch (ObjectDisposedException)
            {
                installLocation = null;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (null != hklm)
                {    
                    hklm.Close();
                    hklm.Dispose();
                }
            }
            
            return installLocation;
        }

        /// <summary>
        /// Runs the same scan as GetApxCPSInstallLocation but only reports whether a matching entry
        /// exists. A missing branch, an ObjectDisposedException or a SecurityException gives false;
        /// other exceptions are rethrown.
        /// </summary>
        private bool IsApxCPSInstalled(string version)
        {
            const string STR_CPS_UNINSTALL_REGISTRY = "ApxFamilyCPS";
            string versionKey = version.Substring(0, 3);
            bool retflag = false;
            RegistryKey hklm = null;
            RegistryKey productKey = null;
            try
            {
                hklm = Registry.LocalMachine.OpenSubKey(UninstallRegistryKeyName);

                if (null != hklm)
                {
                    String[] subKeyNames = hklm.GetSubKeyNames();
                    foreach (String keyName in subKeyNames)
                    {
                        productKey = hklm.OpenSubKey(keyName);
                        string regApplicationTitle = (string)productKey.GetValue("DisplayName");

                        if (!String.IsNullOrEmpty(regApplicationTitle) && regApplicationTitle.StartsWith(STR_CPS_UNINSTALL_REGISTRY))
                        {
                            int dotIndex = regApplicationTitle.IndexOf(" ");
                            if (-1 != dotIndex)
                            {
                                if (versionKey == regApplicationTitle.Substring(dotIndex + 1, 3))
                                {
                                    retflag = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (ObjectDisposedException objDispEx)
            {
                string.Format("IsApxCPSInstalled threw an exception, error: {0}\n", objDispEx.Message);
                retflag = false;
            }
            catch (System.Security.SecurityException objSecEx)
            {
                string.Format("IsApxCPSInstalled threw an exception, error: {0}\n", objSecEx.Message);
                retflag = false;
            }
            catch (Exception ex)
            {
                string.Format("IsApxCPSInstalled threw an exception, error: {0}\n", ex.Message);
                throw;
            }
            finally
            {
                if (null != hklm)
                {
                    hklm.Close();
                    hklm.Dispose();
                }
            }

            return retflag;
        }

        /// <summary>
        /// Static so that App can call it at startup before MainWindow exists. CompareTo returns 0
        /// only for an equal, case-sensitive name, and the scan stops at the first match.
        /// </summary>
        internal static bool IsApxCPSRunning()
        {
            bool retflag = false;

            Process[] processlist = Process.GetProcesses();

            foreach (Process theprocess in processlist)
            {
                if (0 == theprocess.ProcessName.CompareTo("APXFamilyCPS"))
                {
                    retflag = true;
                    break;
                }
            }

            return retflag;
        }


    }
}
