/*
 * Imports TELTERA application widgets, one WidgetInfo at a time. Each WidgetInfo names an APK
 * file, a widget class and an optional image path. The APK is parsed for package and application
 * details, and the widget's class and icon come from the WidgetInfo itself. The filled widget goes
 * to the package management service under a display name made from the file and class. The
 * returned isRePackage flag chooses whether the view cache updates an existing item or adds a new
 * one. A CommonException becomes an error job keyed by the file name, and progress is reported
 * after every item.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.Common.CustomException;
using System.IO;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using System;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class AddTELTERAApplicationWidgetBatchOp : AbstractBatchOp<WidgetInfo>
    {
        private Dictionary<string, List<WidgetInfo>> fileWidgetsDic;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fileList"></param>
        public AddTELTERAApplicationWidgetBatchOp(List<WidgetInfo> fileList)
        {
            // Each WidgetInfo is one work item, so one APK listed with two widget classes is
            // parsed and imported twice.
            this.SelectedItems = fileList;
        }

        public override JobType Type
        {
            get { return JobType.RmcCreateTELTERAApplicationWidget; }
        }

        public override string JobName
        {
            get { return Resources.RMC_PM_ImportWidgets; }
        }

        public Dictionary<string, List<WidgetInfo>> FileWidgetsDic
        {
            get { return fileWidgetsDic; }
            set { fileWidgetsDic = value; }
        }

        /// <summary>
        /// Do work
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // Counts every processed item, including those that ended in an error job, so the
            // final progress value equals the number of items reached before any cancellation.
            int count = 0;

            foreach (WidgetInfo wi in this.SelectedItems)
            {
                //is work cancelled? exit function
                if (CancellationPending)
                {
                    // Cancellation is checked only between items. An item that has already started
                    // always runs to its end.
                    return;
                }

                // Only CommonException is caught below, so any other exception ends OnDoWork for
                // all remaining items.
                try
                {
                    // Parse Application
                    string packageName = null;
                    string appName = null;
                    string version = null;
                    int versionCode;
                    string appClassName = null;
                    string iconImagePath = null;
                    // The APK supplies the package, application name, version and application
                    // class. The widget class is not taken from the parse; it comes from
                    // wi.className at the next step.
                    CommonBase.Utility.Utility.ParseAPKApplication(wi.fileName, out packageName, out appName, out version, out versionCode, out appClassName, out iconImagePath);

                    TELTERAApplicationWidget widget = new TELTERAApplicationWidget();
                    widget.PackageVersion = version;
                    widget.PackageName = packageName;
                    widget.ApplicationName = appName;
                    widget.ApplicationPackageName = packageName;
                    widget.ApplicationClassName = appClassName;
                    widget.CreatedDate = DateTime.UtcNow;
                    widget.ModifiedDate = DateTime.UtcNow;
                    // The comment holds only the file name of wi.fileName, without its directory.
                    widget.Comment = string.Format(Resources.RMC_Shortcut_Comments, new FileInfo(wi.fileName).Name);
                    widget.WidgetClassName = wi.className;
                    string iconImageFile = null;
                    // Unlike shortcuts, the icon choice depends only on the WidgetInfo image path.
                    // A non-empty imagePath is resolved against the APK file, and an empty one
                    // falls back to the default icon.
                    if (!string.IsNullOrEmpty(wi.imagePath))
                    {
                        iconImageFile = TELTERAUtility.GetIconFilePath(wi.fileName, wi.imagePath);

                    }
                    else
                        iconImageFile = TELTERAUtility.GetDefaultIconPath();

                    // Set icon image file
                    widget.RMFile = new RMFile()
                    {
                        Url = iconImageFile
                    };

                    // Checked before the import, so a WidgetInfo with no class name is logged as
                    // an error job naming the file and never reaches the service.
                    if (string.IsNullOrEmpty(widget.WidgetClassName))
                    {
                        throw new CommonException(Resources.RMC_TELTERA_WidgetNotExist + " " + string.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.RMC_PM_File0, wi.fileName));
                    }

                    if (widget == null || widget.RMFile == null || widget.RMFile.Url == null)
                    {
                        throw new CommonException(Resources.RMC_PM_CpsDidntReturnInfo + " " + string.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.RMC_PM_File0, wi.fileName));
                    }
                    
                    bool isRePackage = false;
                    // Joins file and class with an underscore, e.g. "clock.apk" and "ClockWidget"
                    // give "clock.apk_ClockWidget", so two widgets from one APK get different
                    // names.
                    string displayName = wi.fileName + "_" + wi.className;
                    // The display name is passed where the shortcut import passes the file path.
                    // isRePackage comes back to pick update or add below.
                    PackageSummary importedPackageResult = ServiceContainer.Instance.PackageManagementService.CheckAndImportBacthPackage(JobContainerGuid, iconImageFile, widget, displayName, out isRePackage);

                    // A null result leaves the view cache untouched, but the item still counts
                    // toward progress.
                    if (importedPackageResult != null)
                    {
                        PBBUIWidget uiWidget = ModelConverter.ToUiModel(importedPackageResult) as PBBUIWidget;
                        if (isRePackage)
                        {
                            ViewCacheNotifier.NotifyViewCacheUpdateItems<PBBUIWidget>(new List<PBBUIWidget>() { uiWidget });
                        }
                        else
                        {
                            ViewCacheNotifier.NotifyViewCacheAddItems<PBBUIWidget>(new List<PBBUIWidget>() { uiWidget });
                        }
                    }

                }
                //normal exceptions, display error message
                catch (CommonException rce)
                {
                    // The error job is described by the APK file name, so failures from two
                    // widgets of the same APK share one description and differ only in code and
                    // message.
                    BatchOperationJob job = new BatchOperationJob
                    {
                        JobDescription = wi.fileName,
                        ErrorCode = (int)rce.ErrorCode,
                        ErrorMessage = rce.Message
                    };

                    // Parameters stay unset when the exception has no extra data.
                    if (rce.CommonExceptionData != null)
                    {
                        //if there are some contents which has special characters ("/ \ < > | * ? : ) 
                        //we can not add them to error job. because file system not allowed these special chars.
                        job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(rce.CommonExceptionData.Paramters);
                    }

                    job.JobStatus = JobStatus.Error;
                    job.JobContainerUuid = JobContainerGuid;

                    // The error is recorded and the loop goes on with the next WidgetInfo.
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
