/*
 * Reads each APK path's identity from the file with ParseAPKApplication and uses it for three
 * kinds of server records: a shortcut, one package per widget, and the application itself. The
 * shortcut and widgets are sent straight to the server through ServerAccessor, each inside a try
 * that discards any exception. The application itself goes through CheckAndImportBacthPackage,
 * which reports whether it replaced an existing entry. The conflict flag then decides between an
 * update and an add notification to the view cache.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.ComponentModel;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.Common.CommonUtility;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    /// <summary>
    /// Imports each APK path in SelectedItems as a TELTERA application, adding a launcher shortcut and
    /// one package per widget along the way. Each file fails on its own and is logged as a failed
    /// batch job, so one bad file does not stop the rest.
    /// </summary>
    public class ImportPBBAPKApplicationBatchOp : AbstractBatchOp<String>
    {
        #region Constructors
        public ImportPBBAPKApplicationBatchOp(List<string> fileList)
        {
            // Keeps the caller's list as given; the loop below walks it in order.
            this.SelectedItems = fileList;
        }
        #endregion //Constructors

        #region Properties
        public override Pritatro.CommonCPS.Server.CommonDBConstants.JobType Type
        {
            get
            {
                return JobType.TELTERAImportApplication;
            }
        }

        public override string JobName
        {
            get
            {
                return Resources.RMC_PM_ImportApps;
            }
        }
        #endregion //Properties

        #region Methods
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int i = 0;
            foreach (string file in this.SelectedItems)
            {
                bool conflict = false;
                // Checked before each file, so a cancel stops the job between files; files already
                // imported stay imported.
                if (this.CancellationPending)
                {
                    return;
                }
                try
                {
                    TELTERAApplication app = new TELTERAApplication();
                    // The APK path is both the parse source and the file reference the import
                    // checks below.
                    app.RMFile = new RMFile { Url = file };
                    string pkgId, label, pkgVer, activityName, iconName;
                    int pkgVersionCode;

                    //Parse APK details
                    CommonBase.Utility.Utility.ParseAPKApplication(file, out pkgId, out label, out pkgVer, out pkgVersionCode, out activityName, out iconName);
                    app.PackageName = pkgId;
                    app.PackageLabel = label;
                    app.PackageVersion = pkgVer;
                    app.PackageVersionCode = pkgVersionCode;

                    //Create Shortcut instance
                    try
                    {
                        // The shortcut reuses the parsed package id, label, version and activity,
                        // and the comment carries the APK's file name.
                        TELTERAApplicationShortcut shortcut = new TELTERAApplicationShortcut
                        {
                            //Fill shortcut by application infomation parsed from APK file.
                            PackageName = pkgId,
                            PackageVersion = pkgVer,
                            ApplicationName = label,
                            ApplicationPackageName = pkgId,
                            ApplicationClassName = activityName,
                            CreatedDate = DateTime.UtcNow,
                            ModifiedDate = DateTime.UtcNow,
                            Comment = String.Format(Resources.RMC_Shortcut_Comments, new FileInfo(file).Name)
                        };

                        //Extract icon
                        string iconFilePath = null;
                        // An extracted icon is used only when both the activity name and the icon
                        // name are present; otherwise the default icon path is used.
                        if (!string.IsNullOrWhiteSpace(activityName))
                        {   //activity name is not null
                            if (!string.IsNullOrEmpty(iconName))
                            {   //icon name is not null
                                iconFilePath = TELTERAUtility.GetIconFilePath(file, iconName);
                            }
                            else //activity name is not null and icon name is null
                                iconFilePath = TELTERAUtility.GetDefaultIconPath();

                        }
                        else //activity name is null
                            iconFilePath = TELTERAUtility.GetDefaultIconPath();

                        // The icon file is added to the server first, and the returned RMFile is
                        // attached to the shortcut before the shortcut is added.
                        RMFile rmFile = ServerAccessor.GetInstance(true).AddFile(iconFilePath, FileType.Icon);
                        shortcut.RMFile = rmFile;
                        //Add shortcut to server.
                        ServerAccessor.GetInstance(true).AddTELTERAPackage(shortcut);
                    }
                    catch
                    {
                        //Applications without LAUNCHER activity are added successfully.
                    }


                    //Create widget list
                    try
                    {
                        // The try covers the whole loop, so an exception on one widget also skips
                        // the widgets after it.
                        List<WidgetInfo> widgets = CommonBase.Utility.Utility.ParseWidgetsFromAPK(file);
                        foreach (WidgetInfo widget in widgets)
                        {
                            TELTERAApplicationWidget widgetPkg = new TELTERAApplicationWidget
                            {
                                PackageVersion = pkgVer,
                                PackageName = pkgId,
                                ApplicationName = label,
                                ApplicationPackageName = pkgId,
                                ApplicationClassName = activityName,
                                CreatedDate = DateTime.UtcNow,
                                ModifiedDate = DateTime.UtcNow,
                                Comment = String.Format(Resources.RMC_Shortcut_Comments, new FileInfo(file).Name),
                                WidgetClassName = widget.className,
                            };

                            string iconfile = null;
                            if (!string.IsNullOrEmpty(widget.imagePath))
                            {
                                // The widget icon is looked up with the widget's own fileName
                                // rather than the APK path.
                                iconfile = TELTERAUtility.GetIconFilePath(widget.fileName, widget.imagePath);
                            }
                            else
                                iconfile = TELTERAUtility.GetDefaultIconPath();

                            RMFile rmFile = ServerAccessor.GetInstance(true).AddFile(iconfile, FileType.Icon);
                            widgetPkg.RMFile = rmFile;
                            //Add widget to server
                            ServerAccessor.GetInstance(true).AddTELTERAPackage(widgetPkg);
                        }
                    }
                    catch
                    {
                        //Applications without widget are added successfully
                    }

                    // This check runs after the shortcut and widgets are sent, so those are added
                    // even when the application import then fails here.
                    if (String.IsNullOrEmpty(app.PackageName))
                    {
                        throw new CommonException(Resources.RMC_TELTERA_PackageNameNotExist + " " + String.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.RMC_PM_File0, file));
                    }
                    if (app == null || app.RMFile == null || app.RMFile.Url == null)
                    {
                        throw new CommonException(Resources.RMC_PM_CpsDidntReturnInfo + " " + String.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.RMC_PM_File0, file));
                    }

                    conflict = false;
                    // The APK path is passed both as the file to import and as the text argument,
                    // where the duplicate operation passes its job description.
                    PackageSummary package = ServiceContainer.Instance.PackageManagementService.CheckAndImportBacthPackage(JobContainerGuid, file, app, file, out conflict);
                    if (package != null)
                    {
                        PBBUIApplication uiPackage = ModelConverter.ToUiModel(package) as PBBUIApplication;
                        // conflict is set by the import service and chooses update versus add in
                        // the view cache.
                        if (conflict)
                        {
                            //notify
                            ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<PBBUIApplication> { uiPackage });
                        }
                        else
                        {
                            //notify
                            ViewCacheNotifier.NotifyViewCacheAddItems(new List<PBBUIApplication> { uiPackage });
                        }
                    }
                }
                catch (CommonException ex)
                {
                    // The failed job uses the file path as its description, so the log names the
                    // APK that failed.
                    BatchOperationJob job = new BatchOperationJob
                    {
                        JobDescription = file,
                        ErrorCode = (int)ex.ErrorCode,
                        ErrorMessage = ex.Message,
                        JobStatus = JobStatus.Failed,
                        JobContainerUuid = JobContainerGuid
                    };
                    if (ex.CommonExceptionData != null)
                    {
                        job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);
                    }
                    ServiceContainer.Instance.RadioService.AddBatchOperationJob(job);
                }
                // Progress counts failed files too; only CommonException is caught, so other
                // exceptions leave the loop before this line.
                this.ReportProgress(++i);
            }
        }
        #endregion 
    }
}
