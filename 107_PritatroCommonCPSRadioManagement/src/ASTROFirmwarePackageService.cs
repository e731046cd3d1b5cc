/*
 * Loads ASTRO firmware packages through the server accessor, keeps only those the radio feature
 * operation reports as supported for the given codeplug version, and returns them as observable
 * collections. Batch import first checks for duplicates. If any are found, it records a failed
 * batch job and returns null. Otherwise it uploads sub-firmware RM files, stamps UTC dates and
 * passes the list to the server import.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using CommonUtility;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    internal class ASTROFirmwarePackageService : PackageManagementServiceBase, IASTROFirmwarePackageService
    {
        public ASTROFirmwarePackageService(IServerAccessor serverAccessor)
            : base(serverAccessor)
        {
        }

        public ObservableCollection<Package> LoadAvailablePackages(string model, string maxVer, bool isFreon, bool isEqual = true, string codeplugVersion = null)
        {
            var result = new ObservableCollection<Package>();
            var availablePackages = ServerAccessor.GetASTROPackagesByTargetModelVersion(PackageType.ASTRO, model, maxVer,
                                                                                        isFreon, isEqual).ToList();
            // The Where is deferred, so the support check runs for each package during the foreach
            // below; a package that is not an ASTROFirmware passes a null version to the check.
            var checkedPackages =
                availablePackages.Where(
                    item =>
                        RadioFeatureOperationFactory.GetInstance().CheckAstroUpgradeFWIsSupported(
                            (item as ASTROFirmware)?.PackageVersion, codeplugVersion));

            foreach (var package in checkedPackages)
            {
                result.Add(package);
            }
            return result;
        }

        public ObservableCollection<Package> LoadAvailableSingleFirmwares(string maxVer, string codeplugVersion = null)
        {
            var result = new ObservableCollection<Package>();
            var availablePackages = ServerAccessor.LoadAvailableSingleFirmwares(maxVer).ToList();
            // This is the same deferred support filter as in LoadAvailablePackages, applied to
            // single firmwares instead of packages for a target model.
            var checkedPackages =
                availablePackages.Where(
                    item =>
                        RadioFeatureOperationFactory.GetInstance().CheckAstroUpgradeFWIsSupported(
                            (item as ASTROFirmware)?.PackageVersion, codeplugVersion));

            foreach (var package in checkedPackages)
            {
                result.Add(package);
            }

            return result;
        }

        public override PackageSummary CheckAndImportBatchAstroFirmware(Guid batchJobContainerUuid, IList<ASTROFirmware> astroFirmwares, string jobDescription, out bool isOverwrite)
        {
            // isOverwrite is set to false on every path, including the early return for a null
            // list.
            isOverwrite = false;
            if (astroFirmwares == null)
            {
                return null;
            }
            var existing = false;
            // When the list holds a virtual summary firmware for a giga bundle, only those entries
            // are looked up on the server; the other entries are not checked for duplicates in
            // that case.
            if (astroFirmwares.Any(fw => fw.IsVirtualSummaryFirmware == true && BundleNameUtility.IsGigaBundle(fw.TargetModel)))
            {
                existing = astroFirmwares.Any(fw => fw.IsVirtualSummaryFirmware == true && BundleNameUtility.IsGigaBundle(fw.TargetModel) && ServerAccessor.PackageExist(fw) != null);
            }
            else
            {
                existing = astroFirmwares.Any(fw => ServerAccessor.PackageExist(fw) != null);
            }

            // A single duplicate aborts the whole batch: a failed job with the duplicate error
            // code is added to the container and nothing is imported.
            if (existing)
            {
                var batchJob = new BatchOperationJob { JobDescription = jobDescription };
                batchJob.ErrorCode = (int?)CommonErrorCode.PM_Firmware_Or_TpFile_Duplicate;
                batchJob.ErrorMessage = Resources.RMC_PM_Duplicate;
                batchJob.JobStatus = JobStatus.JobFailed;
                batchJob.JobContainerUuid = batchJobContainerUuid;
                ServiceContainer.Instance.RadioService.AddBatchOperationJob(batchJob);
                return null;
            }
            foreach (var fw in astroFirmwares)
            {
                // A sub-firmware with an RM file URL is uploaded first, and the returned file
                // replaces RMFile so that FileUuid points at the stored copy.
                if (fw.IsSubFirmware == true && fw.RMFile != null && !String.IsNullOrEmpty(fw.RMFile.Url))
                {
                    var rmFile = AddFileToServer(fw.RMFile.Url);
                    fw.FileUuid = rmFile.Uuid;
                    fw.RMFile = rmFile;
                }                
                // Both dates receive the same UtcNow value from one chained assignment.
                fw.CreatedDate = fw.ModifiedDate = DateTime.UtcNow;
            }
            return ServerAccessor.ImportBatchAstroFirmware(batchJobContainerUuid, astroFirmwares, jobDescription);
        }
    }
}
