/*
 * Offers an automatic upgrade when the client and server versions do not match, then downloads and
 * runs an installer and ends the current process. DetectAndHandleIncompatibility asks the user and
 * checks for other running instances through DetectIfOtherRmcArentPreventingUpgrade. It then opens
 * a discovery channel and passes it to DownloadAndRunInstaller. That method runs the download in
 * the background behind a progress dialog and hands the result to InitializeInstallation, which
 * unpacks archives through UnpackZipFile. All steps read the static RuntimeInfo and UserConfig
 * settings, and every user-facing dialog goes through InteractionFactory.
 */
using Pritatro.CommonCPS.Server.RMDiscoveryServiceInterface;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.Common.LogUtility;
using Pritatro.Common.CustomException;
using System.IO.Compression;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Globalization;
using System.Diagnostics;
using System.IO;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using AutoUpdate;

namespace IncompatibilityHandler
{
    public class IncompatibilityHandlerHelper
    {
        /// <summary>
        /// Passed unchanged as the first argument to AutoUpdateHelper.GetChannel; nothing else in
        /// this class reads it.
        /// </summary>
        private const string CPS = "{8442AEE9-C610-4FEB-8577-2977C98C6DE2}";
        /// <summary>
        /// Function to detect and handle incompatibility.
        /// </summary>
        public bool DetectAndHandleIncompatibility()
        {
            // Stays false on every path except a normal return from DownloadAndRunInstaller.
            // Declining, cancelling at the instance check, an unsupported server or any exception
            // all return false.
            bool res = false;
            // Auto update is offered only when the runtime value is exactly "1". string.Equals is
            // ordinal and case-sensitive, so null, "true" or " 1" take the notification branch
            // instead.
            if (RuntimeInfo.AutoUpdate != null && RuntimeInfo.AutoUpdate.Equals("1"))
            {
                try
                {
                    if (InteractionFactory.GetInstance().ShowConfirmationDialog(Resources.SERVER_CLIENT_VERSION_INCOMPATIBLE, Resources.MessageBox_Title_Confirm))
                    {
                        Utility.LogInfoToFilenEvent("User confirmed to continue upgrading.", LoggingLevel.VERBOSE);
                        // True only once no other instance is detected; false means the user
                        // cancelled the retry prompt.
                        if (DetectIfOtherRmcArentPreventingUpgrade())
                        {
                            // Old downloaded files are cleared before a new one is fetched, using
                            // the offset in hours from the user settings.
                            AutoUpdateHelper.DeleteAutoUpdateOutdatedFiles(UserConfig.Settings.OffsetHoursToDelete);
                            Utility.LogInfoToFilenEvent("Prepare to connect to discovery server for auto update.", LoggingLevel.VERBOSE);
                            string wcfConfigurationName = "RMDiscoveryServer";
                            // The channel uses the current session's server, port, authentication
                            // method and credentials, so it reaches the same server the session is
                            // connected to.
                            var rMDiscoveryClient = AutoUpdateHelper.GetChannel(
                                CPS,
                                RuntimeInfo.AuthenticationMethodType,
                                RuntimeInfo.ServerAddress,
                                RuntimeInfo.ServerPort,
                                wcfConfigurationName,
                                "ASTRO",
                                RuntimeInfo.UserName,
                                RuntimeInfo.SecurePassword,
                                false);
                            // This default never survives: every mode other than RMC or CPS ends
                            // in the exception below.
                            string componentName = "CPS";

                            if (RuntimeInfo.ModeIdentifier == ModeIdentifier.RMC)
                            {
                                componentName = RuntimeInfo.ComponentName_RMC;
                            }
                            else if (RuntimeInfo.ModeIdentifier == ModeIdentifier.CPS)
                            {
                                componentName = RuntimeInfo.ComponentName_CPS;
                            }
                            else
                            {
                                // This plain Exception is caught by the second handler below,
                                // where it is logged and forwarded to ExceptionHandler, and the
                                // method returns false.
                                throw new Exception("Not defined mode.");
                            }
                            DownloadAndRunInstaller(componentName, rMDiscoveryClient);
                            // DownloadAndRunInstaller handles cancellation and CommonException
                            // itself, so reaching this line means only that it returned. A
                            // successful launch kills the process before this point.
                            res = true;
                        }
                        else
                        {
                            Utility.LogInfoToFilenEvent("User choose cancel while other instances of this RMC have been detected, directly go back to setting dialog.", LoggingLevel.VERBOSE);
                        }
                    }
                    else
                    {
                        Utility.LogInfoToFilenEvent("User decides not to upgrade, then directly go back to setting dialog.", LoggingLevel.VERBOSE);
                    }
                }
                catch (CommonException commonException)
                {
                    // CommonException must be caught before Exception. Both handlers log under the
                    // same method tag and hand off to ExceptionHandler.
                    Utility.LogExpToFilenEvent(commonException, LoggingLevel.ERROR, "DetectAndHandleIncompatibility");
                    ExceptionHandler.Receive(commonException);
                }
                catch (Exception ex)
                {
                    Utility.LogExpToFilenEvent(ex, LoggingLevel.ERROR, "DetectAndHandleIncompatibility");
                    ExceptionHandler.Receive(ex);
                }
            }
            else
            {
                Utility.LogInfoToFilenEvent("Server doesn't support autoupdate.", LoggingLevel.VERBOSE);
                InteractionFactory.GetInstance().ShowNotificationDialog(Resources.Client_Server_Not_Compatible_But_Server_NotSupport_Autoupdate, Resources.Validator_MessageBox_Caption);
            }
            return res;
        }

        /// <summary>
        /// Detect if other rmc arent preventing upgrade
        /// </summary>
        /// <returns></returns>
        private bool DetectIfOtherRmcArentPreventingUpgrade()
        {
            bool res = true;
            // Each pass recounts the other instances, so the user can close them and choose retry.
            // The loop ends only when the count is zero or the user cancels.
            while (true)
            {
                int numberOfInstances;
                try
                {
                    numberOfInstances = AutoUpdateHelper.DetectAllOtherInstancesOfCurrentProcess();
                }
                catch (Exception ex)
                {
                    Utility.LogExpToFilenEvent(ex, LoggingLevel.ERROR, "DetectAndHandleIncompatibility");
                    numberOfInstances = 1;//incase an exception get thrown we need to show the dialog to the user
                }
                // Any positive count, including the forced 1 from a failed detection, prompts the
                // user.
                if (numberOfInstances > 0)
                {
                    Utility.LogInfoToFilenEvent("Other instances of this RMC have been detected", LoggingLevel.VERBOSE);
                    if (!InteractionFactory.GetInstance().ShowRetryDialog(Resources.OtherInstancesAreRunning, Resources.MessageBox_Title_Confirm))
                    {
                        res = false;
                        Utility.LogInfoToFilenEvent("User choose cancel while other instances of this RMC have been detected", LoggingLevel.VERBOSE);
                        break;
                    }
                    else
                    {
                        Utility.LogInfoToFilenEvent("User choose retry while other instances of this RMC have been detected", LoggingLevel.VERBOSE);
                    }
                }
                else
                {
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// Download the installer.
        /// </summary>
        /// <param name="componentName">Component name.</param>
        /// <param name="discoveryClient">Discovery client.</param>
        public void DownloadAndRunInstaller(string componentName, IRMServiceManagement discoveryClient)
        {
            // The same token source is placed on the context given to the dialog and passed to
            // GetFile, linking the dialog and the background download.
            var progressContext = new ProgressContext
            {
                Title = Resources.Downloading_Title,
                CancellationToken = new CancellationTokenSource()
            };
            // Progress<T> posts each report to the synchronization context captured when it is
            // created here. Each report updates the shared context's rate and description text.
            var progressHandler = new Progress<DownloadStatus>(value =>
            {
                progressContext.Rate = value.GetPercentage();
                progressContext.Description = ConvertDownloadStatusObjectToStringFormat(value);
            });

            // The download starts on a thread-pool task before the dialog is shown, so the dialog
            // can follow its progress. The finally block runs whatever the outcome.
            try
            {
                // Run the Fetch method asynchronously.
                var fetchTask = Task.Run(() => AutoUpdateHelper.GetFile(componentName, "ASTRO", discoveryClient, progressContext.CancellationToken, progressHandler));

                // Show the download progress dialog.
                InteractionFactory.GetInstance().ShowProgressDialog(progressContext);

                try
                {
                    // GetAwaiter().GetResult() blocks until the task ends and rethrows its
                    // original exception rather than an AggregateException, which lets the typed
                    // catches below match. Other exception types propagate to the caller's
                    // handlers.
                    AutoUpgradeFile autoUpgradeFile = fetchTask.GetAwaiter().GetResult();
                    Utility.LogInfoToFilenEvent("Background task completed successfully.", LoggingLevel.VERBOSE);
                    InitializeInstallation(autoUpgradeFile);
                }
                catch (OperationCanceledException)
                {
                    Utility.LogInfoToFilenEvent("Background task has been canceled.", LoggingLevel.VERBOSE);
                }
                catch (CommonException cex)
                {
                    InteractionFactory.GetInstance().ShowNotificationDialog(cex.Message, Resources.Validator_MessageBox_Caption);
                    Utility.LogExpToFilenEvent(cex, LoggingLevel.ERROR);
                }
            }
            finally
            {
                // Rate is forced to 100 after any outcome, including an exception escaping to the
                // caller, unless progress already reached it.
                if (progressContext.Rate < 100)
                {
                    // Close the download progress dialog manually.
                    progressContext.Rate = 100;
                }
            }
        }

        /// <summary>
        /// Initializes the installation.
        /// </summary>
        /// <param name="autoUpgradeFile">Auto upgrade file.</param>
        public void InitializeInstallation(AutoUpgradeFile autoUpgradeFile)
        {
            try
            {
                bool allowInstallation = true;
                var filePath = autoUpgradeFile.FilePath;
                string executablePath;
                // The extension is lowered so ".ZIP" and ".Exe" are accepted. A path without an
                // extension gives an empty string, and both that and a null result reach the throw
                // below.
                var fileExtension = Path.GetExtension(filePath)?.ToLowerInvariant();

                if (fileExtension == ".zip")
                {
                    executablePath = UnpackZipFile(filePath, autoUpgradeFile.ExecutableFileName);
                }
                else if (fileExtension == ".exe")
                {
                    executablePath = filePath;
                }
                else
                {
                    // Thrown inside this method's try and caught by its own handler, so an
                    // unsupported format is reported through ExceptionHandler rather than to
                    // DownloadAndRunInstaller.
                    throw new CommonException(
                        CommonErrorCode.AUTO_UPGRADE_MODULE_INVALID_FILE_FORMAT,
                        ResourceHelper.GetCommonErrorMessageByID(CommonErrorCode.AUTO_UPGRADE_MODULE_INVALID_FILE_FORMAT.ToString())
                    );
                }

                // Detection is rechecked on every retry. The loop leaves with allowInstallation
                // still true only when no other installation is detected.
                while (AutoUpdateHelper.CheckIfOtherInstallationIsInProgress())
                {
                    Utility.LogInfoToFilenEvent("Other installation process is in progress", LoggingLevel.VERBOSE);
                    if (InteractionFactory.GetInstance().ShowRetryDialog(Resources.OtherInstallersAreRunning, Resources.MessageBox_Title_Confirm))
                    {
                        Utility.LogInfoToFilenEvent("User choose retry while other installation process has been detected", LoggingLevel.VERBOSE);
                    }
                    else
                    {
                        allowInstallation = false;
                        Utility.LogInfoToFilenEvent("User choose cancel while other installation process has been detected", LoggingLevel.VERBOSE);
                        break;
                    }
                }

                if (allowInstallation)
                {
                    AutoUpdateHelper.StartCpsInstallation(executablePath, autoUpgradeFile.CommandLineArguments);
                    Utility.LogInfoToFilenEvent("RMC autoupdate has been started and the current RMC will quit now.", LoggingLevel.VERBOSE);
                }
                else
                {
                    return;
                }

                // Settings are saved after the installer starts and before the kill, because Kill
                // ends the process at once and no later code, finally block or shutdown handler
                // runs.
                UserConfig.Settings.ServerAddress = RuntimeInfo.ServerAddress;
                UserConfig.Settings.ServerPort = RuntimeInfo.ServerPort;
                UserConfig.Settings.Save();
                Utility.LogInfoToFilenEvent("The new server setting has been saved in user setting. Exit the current application.", LoggingLevel.VERBOSE);
                Process.GetCurrentProcess().Kill();
            }
            catch (Exception ex)
            {
                Utility.LogExpToFilenEvent(ex, LoggingLevel.ERROR);
                ExceptionHandler.Receive(ex);
            }
        }

        /// <summary>
        /// Unpack the zip file.
        /// </summary>
        /// <param name="filePath">File path.</param>
        /// <param name="executableFileName">Executable file name.</param>
        /// <returns>Excutable file path.</returns>
        private static string UnpackZipFile(string filePath, string executableFileName)
        {
            // Each extraction goes to a new GUID-named folder beside the archive, so it never
            // targets an existing folder, where ExtractToDirectory would throw on existing files.
            var unpackLocation = Path.Combine(Path.GetDirectoryName(filePath), Guid.NewGuid().ToString());
            var installerPath = Path.Combine(unpackLocation, executableFileName);

            try
            {
                ZipFile.ExtractToDirectory(filePath, unpackLocation);
                // The executable must sit at the given name relative to the extraction folder, or
                // the upgrade is rejected as an invalid format.
                if (!File.Exists(installerPath))
                {
                    throw new CommonException(
                        CommonErrorCode.AUTO_UPGRADE_MODULE_INVALID_FILE_FORMAT,
                        ResourceHelper.GetCommonErrorMessageByID(CommonErrorCode.AUTO_UPGRADE_MODULE_INVALID_FILE_FORMAT.ToString())
                    );
                }

                // The archive is deleted only after the executable is confirmed. A failed delete
                // is logged and does not stop the upgrade.
                try
                {
                    File.Delete(filePath);
                }
                catch (Exception ex)
                {
                    Utility.LogExpToFilenEvent(ex, LoggingLevel.ERROR);
                }
            }
            catch (Exception ex)
            {
                Utility.LogExpToFilenEvent(ex, LoggingLevel.ERROR);
                ExceptionHandler.Receive(ex);
            }

            return installerPath;
        }


        /// <summary>
        /// Convert downloadStatus Dto to a title format like:
        /// "1MB/2MB(5MB/s) 1min 42sec remaining";
        /// </summary>
        /// <returns>Formatted title.</returns>
        public string ConvertDownloadStatusObjectToStringFormat(DownloadStatus downloadStatus)
        {
            // Byte counts are shown in mebibytes, and the remaining time is split into whole
            // minutes and leftover seconds. For example, 3,145,728 of 5,242,880 bytes with 102
            // seconds left gives 3 and 5, then 1 minute (1.7 truncated) and 102 % 60 = 42 seconds.
            // The int cast applies before %, so the remainder is an integer.
            return string.Format(
                   CultureInfo.CurrentCulture,
                   Resources.AutoupdateDownloadProgressDesc,
                   downloadStatus.DownloadedSize / 1024d / 1024d,
                   downloadStatus.TotalSize / 1024d / 1024d,
                   (int)downloadStatus.EstimateRemainingTime.TotalMinutes,
                   (int)downloadStatus.EstimateRemainingTime.TotalSeconds % 60,
                   downloadStatus.Speed);
        }
    }
}
