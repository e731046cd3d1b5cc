/*
 * Runs an external converter executable from a chosen folder to turn a source file into a target
 * file, and shows a status window unless it is invoked non-interactively. The constructor
 * validates its inputs and builds the executable path and a command line holding both quoted paths
 * and the Base64-encoded password. Handle checks that both files exist, then starts the process
 * hidden with redirected output and waits for it. Exit code 0 reports success and closes the
 * window; any other result throws. On any failure Handle shows the message, deletes a partly
 * written target file and rethrows. The Close button stays disabled, which blocks closing, until a
 * status is posted.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Security;
using System.Security.Permissions;
using System.Text;
using System.Windows;
using AcpUI.Common;
using CommonUtility;
using CommonResources;
using Pritatro.Common.CustomException;
using RalroMex.RadioCentral.CodeplugExchangeLibrary.Extensions;
using SpecialFeatures.FileOperations;
using Process = System.Diagnostics.Process;

namespace SpecialFeatures.CxfHandler.CxfProcessHandler
{
    /// <summary>
    /// Interaction logic for CxfProcessHandler.xaml
    /// </summary>
    public partial class CxfProcessHandler : Window, IDisposable
    {
        /// <summary>
        /// Joined with the chosen folder in the constructor to form the full executable path.
        /// </summary>
        private const string CPS_EXE = "APXFamilyCPS.exe";
        private const string CRUNCHER_COMMAND = "/cruncher convert";

        private readonly string _mcTargetPath;
        private readonly string _cxfSourcePath;
        private readonly string _cpsExePath;
        private readonly string _cruncherArguments;
        private readonly string _cxfPassword;

        private Process _cpProcess;

        /// <summary>
        /// This constructor is used to check the selected file is valid cps file and its version check.
        /// </summary>
        /// <param name="cxfSourcePath">Selected file in Browse window for converting</param>
        /// <param name="mcTargetPath">Converted file (in mcx format) is saved</param>
        /// <param name="cpsFolderPath">Selected folder in the Converter page</param>
        /// <param name="cxfPassword">password for cxf to decrypt</param>
        /// <param name="isNonGui">true if converter invoked from CommandLine </param>
        public CxfProcessHandler(string cxfSourcePath, string mcTargetPath, string cpsFolderPath, SecureString cxfPassword, bool isNonGui)
        {
            // An empty path or password aborts construction before the window is initialized.
            if (string.IsNullOrEmpty(cxfSourcePath) || string.IsNullOrEmpty(mcTargetPath) ||
                string.IsNullOrEmpty(cpsFolderPath) ||
                string.IsNullOrEmpty(cxfPassword.ToPlainString()))
            {
                throw new ArgumentNullException();
            }
            InitializeComponent();
            _mcTargetPath = mcTargetPath;
            _cxfPassword = cxfPassword.ToPlainString();
            _cxfSourcePath = cxfSourcePath;
            _cpsExePath = Path.Combine(cpsFolderPath, CPS_EXE);
            // Base64 output uses only letters, digits, '+', '/' and '=', so the password cannot
            // add quotes or spaces to the command line; for example "ab" becomes bytes 0x61 0x62
            // and then "YWI=".
            var base64String = Convert.ToBase64String(Encoding.UTF8.GetBytes(_cxfPassword));
            // With source C:\a.cxf, target C:\b.mcx and password "ab", this gives: /cruncher
            // convert "C:\a.cxf" "C:\b.mcx" "YWI=". The quotes keep paths containing spaces as
            // single arguments.
            _cruncherArguments = CRUNCHER_COMMAND + " \"" + _cxfSourcePath + "\" \"" + _mcTargetPath + "\"" + " \""
                                 + base64String + "\"";
            // In non-GUI mode the window is still initialized but never shown.
            if (!isNonGui)
            { 
            Utility.SetDirection(this);
            Show();
            Focus();
            Activate();
            }
        }

        /// <summary>
        /// Handles the process
        /// </summary>
        /// <returns>Check for mcx codeplug convert process is successful.</returns>
        [EnvironmentPermission(SecurityAction.Demand)]
        public bool Handle()
        {
            // This check throws before any process starts, so there is nothing to clean up.
            if (!File.Exists(_cxfSourcePath) || !File.Exists(_cpsExePath))
            {
                throw CommonExceptionHelper.CreateCommonException(CommonErrorCode.FILE_AE_OPEN_ERROR, AppResources.File_Does_Not_Exist, null);
            }

            try
            {
                _cpProcess = PrepareProcess();
                _cpProcess.Start();
                // Both redirected streams are drained asynchronously so the child cannot block on
                // a full pipe before WaitForExit returns.
                _cpProcess.BeginOutputReadLine();
                _cpProcess.BeginErrorReadLine();
                _cpProcess.WaitForExit();

                if (_cpProcess.ExitCode == 0)
                {
                    // UpdateStatus touches UI elements, so it is marshalled to the window's
                    // dispatcher thread.
                    Dispatcher.Invoke(new Action(() =>
                    {
                        UpdateStatus(BusyStates.COMPLETE_NO_ERROR, AppResources.Success_Id); //success and close the window
                    }));
                    return true;
                }

                // Exit code 2004 gets the version-too-high message; any other nonzero code gets
                // the generic open-failure message.
                if (_cpProcess.ExitCode == 2004)
                    throw CommonExceptionHelper.CreateCommonException(CommonErrorCode.FILE_AE_OPEN_ERROR, AppResources.CodeplugVersionTooHigh, null);

                throw CommonExceptionHelper.CreateCommonException(CommonErrorCode.FILE_AE_OPEN_ERROR, AppResources.Cxf_Codeplug_Failed_To_Open, null);
            }
            catch (Exception ex)
            {
                // This also catches the exceptions thrown just above, so every failure path posts
                // an error status.
                Dispatcher.Invoke(new Action(() =>
                {
                    UpdateStatus(BusyStates.COMPLETE_WITH_ERROR, ex.Message);
                }));
                // The converter may have written part of the target before failing.
                if (File.Exists(_mcTargetPath))//Failure, delete the created mcx file.
                {
                    File.Delete(_mcTargetPath);  // Delete the file
                }
                throw;
            }
            finally
            {
                if (_cpProcess != null)
                {
                    // After WaitForExit the process has exited, so this normally only closes it;
                    // Kill applies when an exception interrupted the run.
                    CloseProcess(_cpProcess);
                }
            }
        }

        private Process PrepareProcess()
        {
            if (String.IsNullOrEmpty(_cpsExePath))
            {
                return null;
            }
            if (!File.Exists(_cpsExePath))
            {
                throw new FileNotFoundException(_cpsExePath + " is not found.");
            }
            // Redirection requires UseShellExecute to be false; CreateNoWindow suppresses the
            // console window.
            _cpProcess = new Process
            {
                StartInfo =
                {
                    UseShellExecute = false,
                    RedirectStandardError = true,
                    RedirectStandardOutput = true,
                    FileName = _cpsExePath,
                    Arguments = _cruncherArguments,
                    WindowStyle = ProcessWindowStyle.Hidden,
                    CreateNoWindow = true
                }
            };
            return _cpProcess;
        }

        /// <summary>
        /// A running process is killed; an exited one has its handle released with Close.
        /// </summary>
        private static void CloseProcess(Process cpProcess)
        {
            if (cpProcess != null)
            {
                if (!cpProcess.HasExited)
                {
                    cpProcess.Kill();
                }
                else
                {
                    // Free up the memory resources and close the process object
                    cpProcess.Close();
                }
            }
        }

        /// <summary>
        /// Disables closing while the conversion has not yet reported a status.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            CloseBtn.IsEnabled = false;
            ClearStatus();
        }

        private void ObButtonClick_Close(object sender, RoutedEventArgs e)
        {
            Close();
            Dispose();
        }

        /// <summary>
        /// Cancels every close, including programmatic ones, while the button is disabled.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (!CloseBtn.IsEnabled)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Only suppresses finalization; no resources are released here.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        private void UpdateStatus(BusyStates state, string message)
        {
            // The button must be enabled first, otherwise OnClosing would cancel the Close below.
            SetCloseBtnEnable(true);
            LoadingCodeplugIndicator.BusyState = state;
            ProgText.Text = message;
            // Success closes the window automatically; an error leaves it open so the message can
            // be read.
            if (state == BusyStates.COMPLETE_NO_ERROR)
            {
                Dispatcher.Invoke(new Action(() => { Close();}));
                Dispose();
            }
        }

        private void SetCloseBtnEnable(bool isEnable)
        {
            CloseBtn.IsEnabled = isEnable;
        }

        /// <summary>
        /// Resets the indicator to busy and locks the window against closing.
        /// </summary>
        public void ClearStatus()
        {
            LoadingCodeplugIndicator.BusyState = BusyStates.BUSY;
            CloseBtn.IsEnabled = false;
        }
    }
}
