/*
 * Imports each selected firmware file as ASTRO firmware in a batch job, one file at a time. The
 * package list for each file comes from RadioFeatureOperationFactory. A list holding an entry
 * flagged as OMAP, Freon and virtual summary goes through one combined server import; any other
 * list is imported package by package. Each server result is pushed to the view cache as an update
 * or an add. A CommonException becomes a failed BatchOperationJob under this job's container and
 * other exceptions are only logged. The finally block deletes collected sub firmware files before
 * progress is reported.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using System.IO;
using System.ComponentModel;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using System.Linq;
using UIModel = Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class ImportASTROFrimwareBatchOp : AbstractBatchOp<string>
    {
        public ImportASTROFrimwareBatchOp(List<string> fileList)
        {
            SelectedItems = fileList;
        }

        public override JobType Type
        {
            get { return JobType.ImportMultiFirmware; }
        }

        public override string JobName
        {
            get { return Resources.RMC_ImportFirmware; }
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // Counts every processed file, whether it imported, failed or was only logged, so
            // progress reaches the list length when the loop completes.
            int finishCounter = 0;

            foreach (string file in SelectedItems)
            {
                //Check if CancellationPending
                if (CancellationPending)
                {
                    // Leaving here skips the remaining files and their progress reports; files
                    // already imported stay imported.
                    return;
                }

                IList<Package> packageList = null;
                // Filled only on the combined path; the finally block deletes every path in it, so
                // it stays null when there is nothing to clean.
                IList<string> needToClearFileList = null;

                try
                {
                    // One file can yield several packages; a null result skips the file with no
                    // job entry, but it still counts toward progress.
                    packageList = RadioFeatureOperationFactory.GetInstance().AnalysisListPackageInfo(file);
                    if (packageList != null)
                    {
                        // The cast is lazy and runs again on each enumeration, yielding the same
                        // objects, so the description set in the loop below is still there after
                        // ToList. A package that is not ASTROFirmware throws InvalidCastException,
                        // which the generic catch only logs.
                        IEnumerable<ASTROFirmware> firmwareList = packageList.Select(x => (ASTROFirmware)x);
                        if (firmwareList != null)
                        {
                            // The combined path needs at least one entry with all three flags. For
                            // example, a summary with the three flags plus two sub firmwares goes
                            // here, while a list with no such entry goes to the per package
                            // branch.
                            if (firmwareList.Any(x => x.IsOMAPFirmwareUpgradeFile == true && x.IsFreonFirmwareUpgradeFile == true && x.IsVirtualSummaryFirmware == true))
                            {
                                needToClearFileList = new List<string>();

                                foreach (ASTROFirmware astroFirmware in firmwareList)
                                {
                                    //Set Description for display on Grid
                                    if (astroFirmware.IsVirtualSummaryFirmware == true)
                                    {
                                        // Only the summary entry gets the file name, so the grid
                                        // shows it under the imported file's name.
                                        astroFirmware.PackageDescription = Path.GetFileName(file);
                                    }

                                    if (astroFirmware == null || (astroFirmware.IsSubFirmware == true && (astroFirmware.RMFile == null || astroFirmware.RMFile.Url == null)))
                                    {
                                        throw new CommonException(Resources.RMC_PM_CpsDidntReturnInfo + " " + string.Format(CultureInfo.CurrentCulture, Resources.RMC_PM_File0, file));
                                    }

                                    //If IsSubFirmware is true, the sub firmware file needs to be cleared afterwards
                                    if (astroFirmware.IsSubFirmware == true)
                                    {
                                        // Collected for deletion in the finally block; the check
                                        // above has already thrown if the URL was null.
                                        needToClearFileList.Add(astroFirmware.RMFile.Url);
                                    }
                                }

                                var astroFirmwares = firmwareList.ToList();
                                bool isAddOrUpdateSummary = false;

                                // The whole list goes to the server in one call together with the
                                // source path; the out flag decides below how the view cache is
                                // told.
                                var summary = ServiceContainer.Instance.PackageManagementService.CheckAndImportBatchAstroFirmware(this.JobContainerGuid, astroFirmwares, file, out isAddOrUpdateSummary);
                                if (summary != null)
                                {
                                    var firmware = ModelConverter.ToUiModel(summary) as Pritatro.CommonCPS.RadioManagement.UIModels.Firmware;

                                    // A true flag updates the cached row and a false one adds a
                                    // new row.
                                    if (isAddOrUpdateSummary)
                                    {
                                        ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<Pritatro.CommonCPS.RadioManagement.UIModels.Firmware>() { firmware });
                                    }
                                    else
                                    {
                                        ViewCacheNotifier.NotifyViewCacheAddItems(new List<Pritatro.CommonCPS.RadioManagement.UIModels.Firmware>() { firmware });
                                    }
                                }
                            }
                            else
                            {
                                // Every package is checked and imported separately, each with its
                                // own server call and view cache notification.
                                foreach (Package package in packageList)
                                {
                                    if (package == null || package.RMFile == null || package.RMFile.Url == null)
                                    {
                                        throw new CommonException(Resources.RMC_PM_CpsDidntReturnInfo + " " + string.Format(CultureInfo.CurrentCulture, Resources.RMC_PM_File0, file));
                                    }

                                    ASTROFirmware importedFirmware = package as ASTROFirmware;

                                    // The analysed RMFile is replaced by a new one holding only
                                    // the bare file name; the full path still reaches the server
                                    // through the call below.
                                    importedFirmware.PackageDescription = Path.GetFileName(file);
                                    importedFirmware.RMFile = new RMFile();
                                    importedFirmware.RMFile.Url = Path.GetFileName(file);

                                    //Check and get or import the package
                                    bool isAddOrUpdateSummary = false;
                                    var summary = ServiceContainer.Instance.PackageManagementService.CheckAndImportBacthPackage(this.JobContainerGuid, file, importedFirmware, file, out isAddOrUpdateSummary);

                                    if (summary != null)
                                    {
                                        var firmware = ModelConverter.ToUiModel(summary) as Pritatro.CommonCPS.RadioManagement.UIModels.Firmware;

                                        if (isAddOrUpdateSummary)
                                        {
                                            ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<Pritatro.CommonCPS.RadioManagement.UIModels.Firmware>() { firmware });
                                        }
                                        else
                                        {
                                            ViewCacheNotifier.NotifyViewCacheAddItems(new List<Pritatro.CommonCPS.RadioManagement.UIModels.Firmware>() { firmware });
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (CommonException ce)
                {
                    // Records the failure against this file in the job container; the loop then
                    // moves on to the next file.
                    BatchOperationJob job = new BatchOperationJob();
                    job.JobDescription = file;
                    job.ErrorCode = (int)ce.ErrorCode;
                    job.ErrorMessage = ce.Message;
                    if (ce.CommonExceptionData != null)
                    {
                        // Exception parameters are flattened into one string for the stored job.
                        job.Parameters = Pritatro.CommonCPS.Common.CommonUtility.JobErrorParameterConverter.ConverterParameterArrayToString(ce.CommonExceptionData.Paramters);
                    }
                    job.JobStatus = JobStatus.Failed;
                    job.JobContainerUuid = this.JobContainerGuid;
                    ServiceContainer.Instance.RadioService.AddBatchOperationJob(job);
                }
                catch (Exception ex)
                {
                    // Failures other than CommonException leave no job entry and appear only in
                    // the RMC_Logger log.
                    LogManager.GetLogger("RMC_Logger").Error(ex.ToString());
                }
                finally
                {
                    // Runs on success and failure alike; after a failure, only the paths collected
                    // before the exception are deleted.
                    if (needToClearFileList != null)
                    {
                        foreach (var itemfile in needToClearFileList)
                        {
                            if (!string.IsNullOrEmpty(itemfile) && File.Exists(itemfile))
                            {
                                // Each delete is guarded on its own, so one locked file neither
                                // stops cleanup of the rest nor escapes the finally block.
                                try
                                {
                                    File.Delete(itemfile);
                                }
                                catch (Exception ex)
                                {
                                    LogManager.GetLogger("RMC_Logger").Error(ex.ToString());
                                }
                            }
                        }
                    }
                }

                finishCounter++;
                // Reports a count of finished files, not a percentage; for example, the third file
                // reports 3.
                ReportProgress(finishCounter);
            }
        }
    }
}
