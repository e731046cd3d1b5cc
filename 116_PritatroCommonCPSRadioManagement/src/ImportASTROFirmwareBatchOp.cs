/*
 * Imports ASTRO firmware package files, named by path, as a batch job. Each path is analysed into
 * a list of firmware descriptions. A list containing a summary entry for an all-model or dual
 * OMAP/Freon upgrade is treated as a bundle and imported in one service call; any other list is
 * imported entry by entry. Both paths push the returned summary into the view cache as an add or
 * an update, as the service reports. Per-file failures become failed job rows or log entries, and
 * sub-firmware files listed by a bundle are deleted after the file is handled.
 */
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    /// <summary>
    /// Import ASTRO Firmware
    /// </summary>
    public class ImportASTROFirmwareBatchOp : AbstractBatchOp<string>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fileList">astro firmware name list</param>
        public ImportASTROFirmwareBatchOp(List<string> fileList)
        {
            // Each string is a package file path; it also becomes the job description of a failed
            // row.
            SelectedItems = fileList;
        }

        /// <summary>
        /// Get the Operation of type
        /// </summary>
        public override JobType Type => JobType.ImportFirmware;

        /// <summary>
        /// Final result display for the job table job type column
        /// </summary>
        public override string JobName => Resources.RMC_ImportFirmware;

        /// <summary>
        ///  batch import astro firmware
        /// </summary>
        /// <param name="e">the args of dowork</param>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int process = 0;
            foreach (string item in SelectedItems)
            {
                if (CancellationPending)
                {
                    return;
                }

                // Declared outside the try so the finally block can delete the sub-firmware files
                // that the bundle import returned.
                IList<string> allSubFirmwareFiles = null;
                try
                {
                    // Each analysed entry is cast to ASTROFirmware inside ToList, so an entry of
                    // another type throws InvalidCastException, which the general catch below only
                    // logs.
                    List<ASTROFirmware> firmwares = RadioFeatureOperationFactory.GetInstance().AnalysisListPackageInfo(item)?
                        .Select(x => (ASTROFirmware)x).ToList();
                    if (firmwares == null)
                    {
                        // A null analysis skips the file. The finally block still runs, but this
                        // continue bypasses the progress increment below.
                        continue;
                    }
                    // allSubFirmwareFiles is assigned only when ImportBundlePackage returns, so
                    // the finally block deletes sub-firmware files after a completed bundle call,
                    // not after one that threw.
                    if (IsBundlePackage(firmwares))
                    {
                        //Import Bundle Package
                        allSubFirmwareFiles = ImportBundlePackage(firmwares, item);
                    }
                    else
                    {
                        //Import Single Package
                        ImportSinglePackage(firmwares, item);

                    }
                }
                catch (CommonException ex)
                {
                    // CommonExceptions, such as the missing-info and incompatible-version errors
                    // thrown by the import helpers, become a failed row under this container, and
                    // the loop continues with the next file.
                    BatchOperationJob job = new BatchOperationJob
                    {
                        JobDescription = item,
                        ErrorCode = (int)ex.ErrorCode,
                        ErrorMessage = ex.Message,
                        JobStatus = JobStatus.Fail,
                        JobContainerUuid = JobContainerGuid
                    };
                    if (ex.CommonExceptionData != null)
                    {
                        job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);
                    }
                    ServiceContainer.Instance.RadioService.AddBatchOperationJob(job);
                }
                catch (Exception ex)
                {
                    // Any other exception is only logged, so the file leaves no row in the job
                    // table.
                    LogManager.GetLogger(LoggerName.RMCLoggerName).Error(ex.ToString());
                }
                finally
                {
                    //Delete Temporary Files
                    if (allSubFirmwareFiles != null)
                    {
                        foreach (var subFirmwareFile in allSubFirmwareFiles)
                        {
                            // Each deletion is checked and caught on its own, so one missing or
                            // locked file does not stop the others or the batch.
                            if (!string.IsNullOrEmpty(subFirmwareFile) && File.Exists(subFirmwareFile))
                            {
                                try
                                {
                                    File.Delete(subFirmwareFile);
                                }
                                catch (Exception exception)
                                {
                                    LogManager.GetLogger(LoggerName.RMCLoggerName).Error(exception.ToString());
                                }
                            }
                        }
                    }
                }
                // Counts files that reached this point, whether they were imported or failed.
                process++;
                ReportProgress(process);
            }
        }

        /// <summary>
        /// Check to see if the firmware switch block
        /// </summary>
        /// <param name="firmwares">firmware</param>
        /// <returns></returns>
        private static bool IsBundlePackage(List<ASTROFirmware> firmwares)
        {
            // True when any entry is a virtual summary that either targets the model "apx_all" or
            // is flagged as both an OMAP and a Freon upgrade file.
            return firmwares.Any(x => x.IsVirtualSummaryFirmware == true && (x.TargetModel == "apx_all" ||
                                      (x.IsOMAPFirmwareUpgradeFile == true && x.IsFreonFirmwareUpgradeFile == true)));
        }

        /// <summary>
        /// valid the composed child package of each firmware and return file paths which need to pass to RMC to analysis
        /// </summary>
        /// <param name="firmwares">list of firmware</param>
        /// <param name="filePath">file path</param>
        /// <returns>Subordinate file path</returns>
        private static List<string> ValidateAndRegisterSubFirmwares(List<ASTROFirmware> firmwares, string filePath)
        {
            List<string> needToAnalysisFiles = new List<string>();
            // All entries are validated before anything is imported, so one bad entry aborts the
            // whole bundle.
            foreach (var item in firmwares)
            {
                //validate subFirmware that it has file path.
                if (item == null || item.IsSubFirmware == true && item.RMFile == null || (item.IsSubFirmware == true && item.RMFile.Url == null))
                {
                    throw new CommonException(Resources.RMC_PM_CpsDidntReturnInfo + " " + string.Format(CultureInfo.CurrentCulture, Resources.RMC_PM_File0, filePath));
                }

                if (!item.IsCompatible)
                {
                    throw new CommonException(Resources.ASTRO_Invalid_Package_Version);
                }

                if (item.IsVirtualSummaryFirmware == true)
                {
                    // Summary entries take the package file name, without its directory, as their
                    // description.
                    item.PackageDescription = Path.GetFileName(filePath);
                }

                if (item.IsSubFirmware == true)
                {
                    // Sub-firmware Urls are collected so the caller can delete those files once
                    // the bundle is processed.
                    needToAnalysisFiles.Add(item.RMFile.Url);
                }
            }

            return needToAnalysisFiles;
        }

        /// <summary>
        ///  batch import astro block firmware
        /// </summary>
        /// <param name="firmwares">firmware</param>
        /// <param name="filePath">file apth</param>
        /// <returns>temporary  file path</returns>
        private IList<string> ImportBundlePackage(List<ASTROFirmware> firmwares, string filePath)
        {
            List<string> tempFilePaths = ValidateAndRegisterSubFirmwares(firmwares, filePath);
            // The whole list and the package path go to the service in one call; isUpdate later
            // decides whether the view cache gets an update or an add.
            PackageSummary result =
                ServiceContainer.Instance.PackageManagementService.CheckAndImportBatchAstroFirmware(JobContainerGuid, firmwares,
                    filePath,
                    out bool isUpdate);

            // With no summary returned there is nothing to show, but the sub-firmware paths are
            // still returned for deletion.
            if (result == null)
            {
                return tempFilePaths;
            }

            // The as cast yields null if the converted model is not a Firmware, and that null is
            // what is sent to the view cache.
            Firmware fiUiModel = ModelConverter.ToUiModel(result) as Firmware;

            if (isUpdate)
            {
                ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<Firmware> { fiUiModel });
            }
            else
            {
                ViewCacheNotifier.NotifyViewCacheAddItems(new List<Firmware> { fiUiModel });
            }

            return tempFilePaths;
        }

        /// <summary>
        ///  batch import astro not block  firmware
        /// </summary>
        /// <param name="items">firmware</param>
        /// <param name="filePath">file apth</param>
        private void ImportSinglePackage(IList<ASTROFirmware> items, string filePath)
        {
            // Entries are imported one by one, so a bad entry throws only after the earlier
            // entries in the list have been imported.
            foreach (ASTROFirmware firmware in items)
            {
                // Unlike the bundle path, every entry here must carry an RMFile Url.
                if (firmware == null || firmware.RMFile?.Url == null)
                {
                    throw new CommonException(Resources.RMC_PM_CpsDidntReturnInfo + " " + string.Format(CultureInfo.CurrentCulture, Resources.RMC_PM_File0, filePath));
                }

                if (!firmware.IsCompatible)
                {
                    throw new CommonException(Resources.ASTRO_Invalid_Package_Version);
                }
                firmware.PackageDescription = Path.GetFileName(filePath);
                // The analysed RMFile is replaced by one whose Url is only the file name; the full
                // path is passed to the service separately, twice.
                firmware.RMFile = new RMFile() { Url = Path.GetFileName(filePath) };
                Server.EntityModel.PackageSummary result =
                   ServiceContainer.Instance.PackageManagementService.CheckAndImportBacthPackage(JobContainerGuid,
                       filePath, firmware, filePath,out bool isUpdate);

                // A null summary skips the view cache update for this entry, and the loop moves on
                // to the next entry.
                if (result == null)
                {
                    continue;
                }
                Firmware fiUiModel = ModelConverter.ToUiModel(result) as Firmware;

                if (isUpdate)
                {
                    ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<Firmware> { fiUiModel });
                }
                else
                {
                    ViewCacheNotifier.NotifyViewCacheAddItems(new List<Firmware> { fiUiModel });
                }
            }
        }
    }
}
