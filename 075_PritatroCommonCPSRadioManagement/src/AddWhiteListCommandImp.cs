/*
 * Adds package files that the user picks as new records in a white-list set category. AddWhiteList
 * opens a file dialog. AddSetOrSetCategory then runs ParseAPKFile on a BackgroundWorker while a
 * progress dialog is shown. For each file, ParseAPKFile reads the package name, label and version,
 * hashes the file with SHA-256 and fills one record. Any exception from the worker reaches the
 * completion handler, which shows a notification through the UI dispatcher. Once the worker is
 * done, the document is flagged as modified and listeners are told that a set was added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.ComponentModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.ResourceRepository;
using System.Threading;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using System.IO;
using System.Security.Cryptography;
namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    // Class Section
    public class AddWhiteListCommandImp
    {
        #region Declarations
        /// <summary>
        /// The category whose RecSet receives the new records; the added-set notification also
        /// reports this category.
        /// </summary>
        private SetCategory setCategory;
        /// <summary>
        /// A new context is created for each run; the worker thread writes Rate to it and the UI
        /// thread reads Rate after the progress dialog returns.
        /// </summary>
        private ProgressContext progressContext;
        /// <summary>
        /// Holds the joined paths of files whose label, package name or version came back empty;
        /// ParseAPKFile resets it at the start of each call.
        /// </summary>
        private string FailedFile = "";
        #endregion

        #region "constructor"
        /// <summary>
        /// Constructor of the Add WhiteList command implement class
        /// </summary>
        /// <param name="whiteList">Instance of SetCategory.</param>
        public AddWhiteListCommandImp(SetCategory whiteList)
        {
            setCategory = whiteList;
            // CanAddWhiteList returns true, so the command is always executable.
            AddWhiteListCommand = new DelegateCommand(AddWhiteList, CanAddWhiteList);
        }
        #endregion

        #region Define command
        // Define command
        private DelegateCommand addWhiteListCommand;

        public DelegateCommand AddWhiteListCommand
        {
            get { return addWhiteListCommand; }
            private set
            {
                addWhiteListCommand = value;
            }
        }

        #region Command Implement
        /// <summary>
        /// Can Add WhiteList command implementation.
        /// </summary>
        /// <returns>Always return true.</returns>
        public bool CanAddWhiteList()
        {
            return true;
        }
        /// <summary>
        /// Executes AddWhiteList command's action.
        /// </summary>
        public void AddWhiteList()
        {
            IInteraction interaction = InteractionFactory.GetInstance();
            string[] selectedFileList = interaction.ShowOpenFileDialogForLTE(Resources.RMC_PM_PBBAPKApplicationFilter, Resources.RMC_PM_AddApps, true);
                
            // A null or empty result from the dialog leaves the set, its modify flag and listeners
            // untouched.
            if ((null != selectedFileList) && (selectedFileList.Length > 0))
            {
                AddSetsContext context = new AddSetsContext { OriginalSetCategory = this.setCategory };
                 List<string> selectedFiles = new List<string>(selectedFileList);
                 this.AddSetOrSetCategory(selectedFiles, context);
                // This runs whether or not parsing threw, because the worker's exception is handed
                // to RunWorkerCompleted rather than rethrown here, so records added before a
                // failure remain and the document is still marked modified.
                context.OriginalSetCategory.RecSet.Document.SetModifyFlag();
                //RefreshRelativeSetCategory
                SetEditorUpdateNotifier.OnAddedSet(context.OriginalSetCategory);
            }
        }  
        /// <summary>
        /// Add set or set category to view
        /// </summary>
        /// <param name="selectedFileList">Selected path list</param>
        /// <param name="context">Add set context</param>
        private void AddSetOrSetCategory(List<string> selectedFileList, AddSetsContext context)
        {
            // Declared outside the using block so the completion lambda can dispose the same
            // worker.
            BackgroundWorker bw = null;
            using (AutoResetEvent resetEvent = new AutoResetEvent(false))
            {
                bw = new BackgroundWorker();
                DoWorkEventHandler handler = delegate(object sender, DoWorkEventArgs e)
                {
                    try
                    {
                        // Rate goes to 10 before parsing and to 90 after it, and the finally block
                        // raises it to 100 unless the context is cancelled.
                        progressContext.Rate = 10;
                        
                        ParseAPKFile(selectedFileList, context);                       
                        progressContext.Rate = 90;
                    }
                    finally
                    {
                        // Signalled in finally so the UI thread waiting below is released even
                        // when ParseAPKFile throws; the exception still propagates to
                        // BackgroundWorker, which reports it as e.Error.
                        resetEvent.Set();
                        if (this.progressContext != null && !this.progressContext.IsCancelled)
                        {
                            if (this.progressContext.Rate < 100)
                            {
                                this.progressContext.Rate = 100;
                            }
                        }
                    }
                };
                // Assigned before RunWorkerAsync, so the worker never reads a null context or the
                // one from a previous run.
                progressContext = new ProgressContext();
                progressContext.Title = Resources.RMC_Action_SaveSet;
                progressContext.IsSupportCancel = false;
                bw.DoWork += handler;
                // show progress dialog
                bw.RunWorkerCompleted += (sender, e) =>
                {
                    if (e == null)
                    {
                        return;
                    }
                    // A run with no error passes through this handler silently.
                    HandleAddWhiteListRunWorkerArgs(e);
                    bw.Dispose();
                };
                bw.RunWorkerAsync();
                
                InteractionFactory.GetInstance().ShowProgressDialog(progressContext);
                // wait until the progress bar close. 
                if (progressContext.Rate < 100)
                {
                    // If the worker has not reached its finally block when the dialog returns, the
                    // UI thread blocks until resetEvent is set, so the caller's SetModifyFlag and
                    // notification follow the parsed records.
                    resetEvent.WaitOne();
                }
            }
        }
        /// <summary>
        /// Parse the selected APK files and add them to the white list
        /// </summary>
        /// <param name="selectedFileList">APK path list</param>
        /// <param name="context">Add set context</param>
        private void ParseAPKFile(List<string> selectedFileList, AddSetsContext context)
        {
            FailedFile = "";
            string hash = "";
            // Files are handled in order; an invalid package is remembered and skipped, while a
            // hashing or I/O failure throws at once, ending the loop and keeping the records of
            // earlier files.
            foreach (string @file in selectedFileList)
            {
                TELTERAApplication app = new TELTERAApplication();
                app.RMFile = new RMFile() { Url = file };
                
                    string packageName;
                    String apkLable;
                    String version;
                    int versioncode;
                    string willname;
                    string cotaname;
                    CommonBase.Utility.Utility.ParseAPKApplication(file, out packageName, out apkLable, out version, out versioncode, out willname, out cotaname);
                    app.PackageName = packageName;
                    // The label joins the package label and version with a space, so "Maps" and
                    // "2.1" give "Maps 2.1".
                    app.PackageLabel = apkLable + " " + version;
                    app.PackageVersion = version;
                    app.PackageVersionCode = versioncode;
                    if (string.IsNullOrEmpty(app.PackageLabel)||string.IsNullOrEmpty(app.PackageName)||string.IsNullOrEmpty(app.PackageVersion))
                    {
                        FailedFile = FailedFile + file;
                        continue;
                    }

                    if (app == null || app.RMFile == null || app.RMFile.Url == null)
                        throw new CommonException(new CommonExceptionData(CommonErrorCode.ADD_SET, Resources.RMC_PM_File0, file));

                    hash = GetHashCode(file);

                    // The new record is then read back as the last one, at index TotalNum - 1;
                    // with 5 records now in the set that is index 4.
                    RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(context.OriginalSetCategory.RecSet);
                    var r =  context.OriginalSetCategory.RecSet[context.OriginalSetCategory.RecSet.TotalNum - 1];
                    // Four string fields are set by name: the label, the package name, the version
                    // code as decimal text (42 becomes "42"), and the hash.
                    var labelField = r.GetField("TELTERAWhiteListLabel");
                    (labelField as BL.Core.Interface.IStrField).Value = app.PackageLabel;
                    var packageNameField = r.GetField("TELTERAWhiteListID");
                    (packageNameField as BL.Core.Interface.IStrField).Value = app.PackageName;
                    var versionCode = r.GetField("TELTERAWhiteListVersion");
                    (versionCode as BL.Core.Interface.IStrField).Value = app.PackageVersionCode.ToString();
                    var hashField = r.GetField("TELTERAWhiteListHash");
                    (hashField as BL.Core.Interface.IStrField).Value = hash;

                
            }
            // Thrown only after the loop, so every valid file already has its record when the
            // invalid ones are reported together.
            if (FailedFile.Length > 0)
            {
                throw new CommonException(new CommonExceptionData(CommonErrorCode.EDITOR_INVALID_APK, FailedFile));
            }
            
        }

        private string GetHashCode(string file)
        {
            // SHA-256 yields a 32-byte digest, which ComputeHash turns into a hex string.
            SHA256 sha256 = SHA256Managed.Create();
            
             
            string hashString = ComputeHash(file, sha256);
            // An empty hash string is reported as a hashing failure for this file.
            if (String.IsNullOrEmpty(hashString))
            {
               throw new CommonException(new CommonExceptionData(CommonErrorCode.EDITOR_APK_HASH_FAILED, file));
            }
            return hashString;
        }
        private static string ComputeHash(string file, HashAlgorithm algorithm)
        {
            // The file is opened read-only, and the using block closes it even if hashing throws.
            using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read))
            {
                byte[] hashBytes = algorithm.ComputeHash(stream);
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < hashBytes.Length; i++)
                {
                    // Each byte is written as lowercase hex with no fixed width, so 171 gives "ab"
                    // and 10 gives "a".
                    sb.Append(string.Format("{0:x}", hashBytes[i]));
                }
                return sb.ToString();
            }
        }
        /// <summary>
        /// Nothing is shown when there is no error or no WPF Application; each message is queued on
        /// the UI dispatcher with BeginInvoke.
        /// </summary>
        private void HandleAddWhiteListRunWorkerArgs(RunWorkerCompletedEventArgs e)
        {
            if (null != e.Error)
            {
                if (Application.Current != null)
                {
                    // An error that is not a CommonException shows its Message; a CommonException
                    // with parameters gets its resource message filled with them; any other
                    // CommonException shows the message for its code alone.
                    CommonException ex = e.Error as CommonException;
                    if (null == ex)
                    {
                        Exception error = e.Error;
                        Application.Current.Dispatcher.BeginInvoke(new Action(
                        delegate
                        {
                            InteractionFactory.GetInstance().ShowNotificationDialog(Resources.RMC_TELTERA_Add_WhiteList_Error + " " + error.Message, Resources.Validator_MessageBox_Caption);
                        }));
                    }
                    else if (null != ex.CommonExceptionData &&
                        null != ex.CommonExceptionData.Paramters &&
                        ex.CommonExceptionData.Paramters.Length > 0)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(
                        delegate
                        {
                            string message = string.Format(System.Globalization.CultureInfo.CurrentCulture,
                            ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString(), ex.CommonExceptionData.Paramters));
                            InteractionFactory.GetInstance().ShowNotificationDialog(Resources.RMC_TELTERA_Add_WhiteList_Error + " " + message, Resources.Validator_MessageBox_Caption);
                        }));
                    }
                    else
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(
                       delegate
                       {
                           InteractionFactory.GetInstance().ShowNotificationDialog(Resources.RMC_TELTERA_Add_WhiteList_Error + " " + ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString()), Resources.Validator_MessageBox_Caption);
                       }));
                    }
                }
            }
        }
        #endregion // Command Implement
        #endregion // Define command
    }
}
