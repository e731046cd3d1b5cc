/*
 * Adds APK files to an application whitelist category as records holding each package's label, ID,
 * version code and SHA-256 hash. ExecuteCmd collects the files, and AddSetOrSetCategory runs
 * ParseAPKFile on a BackgroundWorker while a progress dialog is shown, then waits until the parse
 * step has finished. Errors thrown by the worker reach HandleAddWhiteListRunWorkerArgs through the
 * completed event and are shown through the UI dispatcher. Records added before an error stay in
 * the record set, and the document is flagged as modified either way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Converters;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.Events;
using BL.Core.Interface;

namespace Pritatro.CommonCPS.RadioManagement
{
    internal class ImportAPKWhiteListCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            return true;
        }

        /// <summary>
        /// paras[0] carries the whitelist SetCategory whose RecSet receives the new records. A null
        /// or empty selection returns with nothing changed.
        /// </summary>
        protected override object ExecuteCmd(params object[] paras)
        {
            SetCategory msiApplicationWhitelist = paras[0] as SetCategory;
            IInteraction instance = InteractionFactory.GetInstance();
            string[] selectedFileList = instance.ShowOpenFileDialogForLTE(
                Resources.RMC_PM_PBBAPKApplicationFilter,
                Resources.RMC_PM_AddApps,
                true
                );

            if (null != selectedFileList && selectedFileList.Length > 0)
            {
                var context = new AddSetsContext() { OriginalSetCategory = msiApplicationWhitelist };
                List<string> selectedFiles = new List<string>(selectedFileList);
                AddSetOrSetCategory(selectedFiles, context);
                // This runs after AddSetOrSetCategory has waited for the parse step, so the
                // records are already in place. It runs even when some files were rejected.
                context.OriginalSetCategory.RecSet.Document.SetModifyFlag();
                SetEditorUpdateNotifier.OnAddedSet(context.OriginalSetCategory);
            }

            return null;
        }

        /// <summary>
        /// Add apk set to tree.
        /// </summary>
        void AddSetOrSetCategory(List<string> selectedFileList, AddSetsContext context)
        {
            // The worker signals this event once ParseAPKFile ends, which lets the calling thread
            // wait for it when the dialog returns first.
            var resetEvent = new AutoResetEvent(false);
            try
            {
                var progressContext = new ProgressContext();
                progressContext.Title = Resources.RMC_Action_SaveSet;
                progressContext.IsSupportCancel = false;
                var bw = new BackgroundWorker();
                bw.DoWork += (sender, e) =>
                {
                    try
                    {
                        // 10 and 90 are only progress marks around the parse step; the worker
                        // reports no finer steps.
                        progressContext.Rate = 10;
                        ParseAPKFile(selectedFileList, context);
                        progressContext.Rate = 90;
                    }
                    finally
                    {
                        // Set in finally so WaitOne below cannot block forever if ParseAPKFile
                        // throws, and before the rate reaches 100 so the event is not yet disposed.
                        resetEvent.Set();

                        // Raising the rate to 100 marks the work as done for the check after the
                        // dialog. It is skipped when the user cancelled or the rate is already
                        // 100.
                        if (progressContext != null && !progressContext.IsCancelled && progressContext.Rate < 100)
                        {
                            progressContext.Rate = 100;
                        }
                    }
                };

                // BackgroundWorker delivers any exception from DoWork in e.Error. This handler
                // reports it and then disposes the worker.
                bw.RunWorkerCompleted += (sender, e) =>
                {
                    if (e == null)
                    {
                        return;
                    }
                    HandleAddWhiteListRunWorkerArgs(e);
                    bw.Dispose();
                };
                bw.RunWorkerAsync();

                InteractionFactory.GetInstance().ShowProgressDialog(progressContext);

                // If the dialog closed before the worker finished, wait for it; if the rate
                // already hit 100 the event is already set, so skipping the wait is harmless.
                if (progressContext.Rate < 100)
                {
                    resetEvent.WaitOne();
                }
            }
            finally
            {
                if (resetEvent != null)
                    resetEvent.Dispose();
            }
        }

        /// <summary>
        /// Rejected files are gathered and only thrown after the loop, so valid files are still
        /// added. For example, with three files where the second has no package name, records for
        /// the first and third are added, then a CommonException names the second. Files with an
        /// empty package name or version are rejected; each other file gets a new record with four
        /// string fields.
        /// </summary>
        void ParseAPKFile(List<string> selectedFileList, AddSetsContext context)
        {
            var invalidIdFile = "";
            var hashcode = "";
            foreach (var file in selectedFileList)
            {
                TELTERAApplication application = new TELTERAApplication();
                application.RMFile = new Server.EntityModel.RMFile { Url = file };
                string packageName;
                string packLabel;
                string packVersion;
                int packVersionCode;
                string targetSdkVersion;
                string maxSdkVersion;
                Utility.ParseAPKApplication(file, out packageName, out packLabel, out packVersion, out packVersionCode,
                    out targetSdkVersion, out maxSdkVersion);
                application.PackageName = packageName;
                // The stored label is the package label followed by the version string. The
                // version field below holds the numeric version code instead.
                application.PackageLabel = packLabel + " " + packVersion;
                application.PackageVersion = packVersion;
                application.PackageVersionCode = packVersionCode;
                if (string.IsNullOrEmpty(application.PackageLabel) ||
                    string.IsNullOrEmpty(application.PackageName) ||
                    string.IsNullOrEmpty(application.PackageVersion))
                {
                    invalidIdFile += file;
                }
                else
                {
                    if (null == application || null == application.RMFile || null == application.RMFile.Url)
                    {
                        throw new CommonException(new CommonExceptionData(CommonErrorCode.ERR_2185_Constants_Message_The_provided_ItemName_with_Item_RangeName_is_incorrect_,
                        new string[] { Resources.RMC_PM_File0, file }));
                    }
                    // The hash is computed before the record is added, so a hash failure throws
                    // without leaving an empty record for this file.
                    hashcode = GetHashCode(file);
                    RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(context.OriginalSetCategory.RecSet);
                    // The record AddOneRecord just created is read back from the last index,
                    // TotalNum - 1, and its four fields are filled.
                    IRecord rec = context.OriginalSetCategory.RecSet[context.OriginalSetCategory.RecSet.TotalNum - 1];
                    IField field = rec.GetField("TELTERAWhiteListLabel");
                    (field as IStrField).Value = application.PackageLabel;
                    field = rec.GetField("TELTERAWhiteListID");
                    (field as IStrField).Value = application.PackageName;
                    field = rec.GetField("TELTERAWhiteListVersion");
                    (field as IStrField).Value = application.PackageVersionCode.ToString();
                    field = rec.GetField("TELTERAWhiteListHash");
                    (field as IStrField).Value = hashcode;
                }
            }
            if (invalidIdFile.Length > 0)
            {
                throw new CommonException(new CommonExceptionData(CommonErrorCode.ERR_2326_VerticalRange_RecordName_of_Record_Record_is_too_short,
                new string[] { invalidIdFile }));
            }
        }

        /// <summary>
        /// Returns the SHA-256 of the file's bytes as text. An empty result throws ERR_2328 with
        /// the file path as its parameter.
        /// </summary>
        private string GetHashCode(string file)
        {
            SHA256 sha256 = SHA256.Create();
            var hash = ComputeHash(file, sha256);
            if (string.IsNullOrEmpty(hash))
            {
                throw new CommonException(new CommonExceptionData(CommonErrorCode.ERR_2328_VerticalRange_Failed_to_calculate_signature_of_APK_file,
                new string[] { file }));
            }
            return hash;
        }

        /// <summary>
        /// Opens the file read-only, hashes the whole stream, and joins the lowercase hex form of
        /// each byte into one string. The using block closes the stream even when hashing throws.
        /// </summary>
        private static string ComputeHash(string file, HashAlgorithm algorithm)
        {
            using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read))
            {
                byte[] dataBytes = algorithm.ComputeHash(stream);
                StringBuilder sb = new StringBuilder();
                for (int idx = 0; idx < dataBytes.Length; idx++)
                    sb.Append(String.Format("{0:x}", dataBytes[idx]));
                return sb.ToString();
            }
        }

        /// <summary>
        /// Add APK Work RunWorker Completed EventArguments
        /// </summary>
        /// <param name="e">eventArgs</param>
        void HandleAddWhiteListRunWorkerArgs(RunWorkerCompletedEventArgs e)
        {
            // CommonException is expected; any other error type is shown with its own message.
            // The dialog is raised through the dispatcher because this handler may
            // not run on the UI thread.
            if (e.Error != null && null != Application.Current)
            {
                // Nothing is shown when Application.Current is null. Errors that are not
                // CommonException are shown with their own Message.
                var ex = e.Error as CommonException;
                if (null == ex)
                {
                    Application.Current.Dispatcher.BeginInvoke(() =>
                    {
                        InteractionFactory.GetInstance().ShowNotificationDialog(Resources.RMC_TELTERA_Add_WhiteList_Error + " " + e.Error.Message, Resources.Validator_MessageBox_Caption);
                    });
                }
                else if (null != ex.CommonExceptionData && null != ex.CommonExceptionData.Paramters && ex.CommonExceptionData.Paramters.Length > 0)
                {
                    // The exception's parameters are passed with its error code to look up and
                    // fill the common error message.
                    Application.Current.Dispatcher.BeginInvoke(() =>
                    {
                        string msg = string.Format(CultureInfo.CurrentCulture
                            , ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString(), ex.CommonExceptionData.Paramters));
                        InteractionFactory.GetInstance().ShowNotificationDialog(Resources.RMC_TELTERA_Add_WhiteList_Error + " " + msg, Resources.Validator_MessageBox_Caption);
                    });
                }
                else
                {
                    // Without parameters, the message for the error code is looked up with none.
                    Application.Current.Dispatcher.BeginInvoke(() =>
                    {
                        InteractionFactory.GetInstance().ShowNotificationDialog(Resources.RMC_TELTERA_Add_WhiteList_Error + " " + ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString(), null), Resources.Validator_MessageBox_Caption);
                    });
                }
            }
        }
    }
}
