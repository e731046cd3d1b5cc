/*
 * Imports a batch of APK files as TELTERA application shortcuts, one file at a time, in the
 * OnDoWork loop inherited from AbstractBatchOp. For each path it parses the APK, fills a
 * TELTERAApplicationShortcut, picks an icon path, and passes both to the package management
 * service. The isRePackage flag the service returns decides whether the view cache updates an
 * existing item or adds a new one. A CommonException for one file becomes an error job under
 * JobContainerGuid and the loop moves on. Progress is reported after every file, whether it failed
 * or not.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.Common.CustomException;
using System.IO;
using System;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class AddTELTERAApplicationShortcutBatchOp : AbstractBatchOp<string>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fileList"></param>
        public AddTELTERAApplicationShortcutBatchOp(List<string> fileList)
        {
            // Each path is a work item for OnDoWork; it is parsed as an APK and is also the
            // description of any error job.
            this.SelectedItems = fileList;
        }

        public override JobType Type
        {
            get { return JobType.RmcCreateTELTERAApplicationShortcut; }
        }

        public override string JobName
        {
            get { return Resources.RMC_PM_ImportShortcuts; }
        }

        /// <summary>
        /// Do work
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // Counts every processed file, failed or not. For three files where the second throws
            // a CommonException, ReportProgress still receives 1, 2 and 3.
            int count = 0;
            foreach (var file in SelectedItems)
            {
                //is work cancelled? exit function
                if (CancellationPending)
                {
                    // Cancellation is checked only before each file. Returning here leaves the
                    // later files without an import, an error job or a progress report.
                    return;
                }

                // Only CommonException is caught below, so any other exception thrown while
                // parsing or importing leaves OnDoWork and skips the remaining files.
                try
                {
                    // Parse Application
                    string packageName = null;
                    string appName = null;
                    string version = null;
                    int versionCode;
                    string appClassName = null;
                    string iconImagePath = null;
                    CommonBase.Utility.Utility.ParseAPKApplication(file, out packageName, out appName, out version, out versionCode, out appClassName, out iconImagePath);

                    // Create application shortcut (TELTERA shortcut as application launcher)
                    TELTERAApplicationShortcut shortcut = new TELTERAApplicationShortcut();
                    shortcut.PackageVersion = version;
                    shortcut.PackageName = packageName;
                    shortcut.ApplicationName = appName;
                    // The same parsed package name fills both PackageName and
                    // ApplicationPackageName.
                    shortcut.ApplicationPackageName = packageName;
                    shortcut.ApplicationClassName = appClassName;
                    shortcut.CreatedDate = DateTime.UtcNow;
                    shortcut.ModifiedDate = DateTime.UtcNow;
                    // Only the file name goes into the comment template; for example, a path
                    // ending in "demo.apk" contributes just "demo.apk".
                    shortcut.Comment = string.Format(Resources.RMC_Shortcut_Comments, new FileInfo(file).Name);

                    string iconImageFile = null;
                    // The APK's own icon is used only when the class name has non-whitespace text
                    // and an icon path was parsed. With an empty class name, the default icon is
                    // used even if the APK names an icon.
                    if (!string.IsNullOrWhiteSpace(appClassName))
                    {
                        if (!string.IsNullOrEmpty(iconImagePath))
                        {
                            iconImageFile = TELTERAUtility.GetIconFilePath(file, iconImagePath);
                        }
                        else
                            iconImageFile = TELTERAUtility.GetDefaultIconPath();
                    }
                    else
                        iconImageFile = TELTERAUtility.GetDefaultIconPath();

                    // Set icon image file
                    shortcut.RMFile = new RMFile()
                    {
                        Url = iconImageFile
                    };

                    // Checked before the import call, so an APK with no package name never reaches
                    // the service and is logged as an error job that names the file.
                    if (string.IsNullOrEmpty(shortcut.PackageName))
                    {
                        throw new CommonException(Resources.RMC_TELTERA_PackageNameNotExist + " " + string.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.RMC_PM_File0, file));
                    }

                    if (shortcut == null || shortcut.RMFile == null || shortcut.RMFile.Url == null)
                    {
                        throw new CommonException(Resources.RMC_PM_CpsDidntReturnInfo + " " + string.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.RMC_PM_File0, file));
                    }

                    bool isRePackage = false;
                    // Sends the icon path, the filled shortcut and the source path. The
                    // isRePackage out value selects update or add for the view cache below.
                    PackageSummary importedPackageResult = ServiceContainer.Instance.PackageManagementService.CheckAndImportBacthPackage(JobContainerGuid, iconImageFile, shortcut, file, out isRePackage);

                    // A null result adds no view cache notification, but the file still counts
                    // toward progress.
                    if (importedPackageResult != null)
                    {
                        PBBUIShortcut uiShortcut = ModelConverter.ToUiModel(importedPackageResult) as PBBUIShortcut;
                        if (isRePackage)
                        {
                            ViewCacheNotifier.NotifyViewCacheUpdateItems<PBBUIShortcut>(new List<PBBUIShortcut>() { uiShortcut });
                        }
                        else
                        {
                            ViewCacheNotifier.NotifyViewCacheAddItems<PBBUIShortcut>(new List<PBBUIShortcut>() { uiShortcut });
                        }
                    }
                }
                //normal exceptions, display error message
                catch (CommonException rce)
                {
                    // The failure is tied to the file path, so each failed APK shows up with its
                    // own error code and message.
                    BatchOperationJob job = new BatchOperationJob
                    {
                        JobDescription = file,
                        ErrorCode = (int)rce.ErrorCode,
                        ErrorMessage = rce.Message
                    };

                    // Parameters stay unset when the exception carries no extra data.
                    if (rce.CommonExceptionData != null)
                    {
                        //if there are some contents which has special characters ("/ \ < > | * ? : ) 
                        //we can not add them to error job. because file system not allowed these special chars.
                        job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(rce.CommonExceptionData.Paramters);
                    }

                    job.JobStatus = JobStatus.Error;
                    job.JobContainerUuid = JobContainerGuid;

                    // The error is stored and the loop continues with the next file, so one bad
                    // APK does not stop the batch.
                    ServiceContainer.Instance.RadioService.AddBatchOperationJob(job);
                }

                //count add
                count++;
                //report progress
                ReportProgress(count);
            }
        }
    }
}
