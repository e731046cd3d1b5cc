/*
 * Imports PCR firmware and codeplug pair groups as one batch job, resolving each pair's parts
 * before importing the group itself. For each selected item the type is checked and every pair is
 * resolved. An existing pair is reused unless forceToOverride is set; otherwise its firmware and
 * codeplug are uploaded. Firmware uploads are cached by RMFile URL for the whole job. A group that
 * already exists and had no pair uploaded is reported as a duplicate. Other groups have their file
 * ids validated and dates set, then are imported and pushed to the view cache. CommonException
 * failures become failed job entries per group.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;
using System.ComponentModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class ImportPCRFwCpPairGroupBatchOp : AbstractBatchOp<Package>
    {
        /// <summary>
        /// All existence checks, uploads and group imports go through this one service reference.
        /// </summary>
        private IPCRFirmwarePackagetService service = ServiceContainer.Instance.PackageManagementService as IPCRFirmwarePackagetService;
        /// <summary>
        /// Keyed by the incoming firmware RMFile URL. A firmware file shared by several pairs or
        /// groups in this job is checked and uploaded once, and later pairs receive the same
        /// object.
        /// </summary>
        private Dictionary<string, PCRFirmware> firmwaresUploaded = new Dictionary<string, PCRFirmware>();
        /// <summary>
        /// When false, existing pairs and firmwares are reused and not uploaded again; when true
        /// they are uploaded.
        /// </summary>
        private bool forceToOverride = false;

        #region Constructor

        public ImportPCRFwCpPairGroupBatchOp(List<Package> pcrFwCpPairGroup, bool forceToOverride)
        {
            this.SelectedItems = pcrFwCpPairGroup;
            this.forceToOverride = forceToOverride;
        }

        #endregion

        #region AbstractBatchOp Overrides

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
            int finishCounter = 0;

            foreach (var package in SelectedItems)
            {
                //Check if CancellationPending
                if (CancellationPending)
                {
                    return;
                }

                // This check runs outside ImportPackageGroup's catch, so a wrong item type
                // propagates out of OnDoWork and the remaining items are not processed.
                PCRFirmwareCodeplugPairGroup packageGroup = CheckAndGetPcrPackageGroup(package);
                ImportPackageGroup(packageGroup);

                // Incremented before reporting, so the first group reports 1; duplicates and
                // handled failures still count.
                ReportProgress(++finishCounter);
            }
        }
        #endregion

        #region Private Functions

        private PCRFirmwareCodeplugPairGroup CheckAndGetPcrPackageGroup(Package packageGroup)
        {
            // Anything that is not a PCRFirmwareCodeplugPairGroup, null included, fails here with
            // ConvertFailed.
            if (!(packageGroup is PCRFirmwareCodeplugPairGroup))
            {
                throw new CommonException(CommonErrorCode.ConvertFailed, Resources.General_Need_ + "PCRFirmwareCodeplugPairGroup");
            }

            PCRFirmwareCodeplugPairGroup group = packageGroup as PCRFirmwareCodeplugPairGroup;
            if (group == null)
            {
                throw new CommonException(CommonErrorCode.NullOrInvalidArgument, Resources.ArgumentNull, new ArgumentNullException("PCRFirmwareCodeplugPairGroup"));
            }

            return group;
        }

        protected void ImportPackageGroup(PCRFirmwareCodeplugPairGroup packageGroup)
        {
            try
            {
                // Pairs are resolved first; the returned value is true when at least one pair was
                // uploaded.
                bool isDuplicatedPair = ImportPairs(packageGroup);

                PCRFirmwareCodeplugPairGroup existedPackageGroup = service.CheckPackageExist(packageGroup) as PCRFirmwareCodeplugPairGroup;

                // User decide not to override a duplicated package
                if (existedPackageGroup != null && !isDuplicatedPair)
                {
                    // For example, if both pairs of a group already exist and forceToOverride is
                    // false, ImportPairs returns false, so an existing group is skipped here. If
                    // one pair was uploaded, the group is imported again.
                    ReportDuplicatePackage(packageGroup.PackageName);
                    return;
                }

                // Runs before the import call, so a group with a missing file id never reaches the
                // server.
                ValidatePackageRMFiles(packageGroup);

                packageGroup.ModifiedDate = DateTime.UtcNow;
                if (existedPackageGroup == null)
                {
                    // A new group gets a CreatedDate equal to ModifiedDate; an existing group
                    // keeps the CreatedDate it already carries.
                    packageGroup.CreatedDate = packageGroup.ModifiedDate;
                }

                PackageSummary packageGroupImported = service.ImportPCRFwCpPairGroupBatchOp(this.JobContainerGuid, packageGroup);
                NotifyViewCache(existedPackageGroup, packageGroupImported);
            }
            catch (CommonException ce)
            {
                // Only CommonException is turned into a job entry; any other exception propagates
                // out of the loop.
                HandleException(ce, packageGroup.PackageName);
            }
        }

        private bool ImportPairs(PCRFirmwareCodeplugPairGroup packageGroup)
        {
            bool hasAnyDuplicatedPair = false;

            foreach (var pair in packageGroup.PCRFirmwareCodeplugPairs)
            {
                // The call sits on the right side of the compound or, so every pair is still
                // resolved after one returns true.
                hasAnyDuplicatedPair |= ImportPair(pair);
            }

            return hasAnyDuplicatedPair;
        }
        private bool ImportPair(PCRFirmwareCodeplugPair pair)
        {
            PCRFirmwareCodeplugPair existedPair = service.CheckPackageExist(pair) as PCRFirmwareCodeplugPair;

            // User decide not to override a duplicated pair
            if (existedPair != null && !forceToOverride)
            {
                // The incoming parts are swapped for the stored ones, so validation and import use
                // the stored file ids.
                pair.PCRFirmware = existedPair.PCRFirmware;
                pair.PCRCodeplug = existedPair.PCRCodeplug;

                return false;
            }

            // Firmware goes through the job cache; the codeplug is uploaded on every call.
            PCRFirmware firmware = UploadFirmware(pair.PCRFirmware);
            PCRCodeplug codeplug = UploadCodeplug(pair.PCRCodeplug);
            pair.PCRFirmware = firmware;
            pair.PCRCodeplug = codeplug;

            return true;
        }

        private PCRCodeplug UploadCodeplug(PCRCodeplug codeplug)
        {
            PCRCodeplug existedCodeplugRMFile = service.CheckPackageExist(codeplug) as PCRCodeplug;
            if (existedCodeplugRMFile != null)
            {
                // An existing codeplug record is kept but given the new RMFile, and the upload is
                // made with that record. forceToOverride is not consulted here.
                existedCodeplugRMFile.RMFile = codeplug.RMFile;
                codeplug = existedCodeplugRMFile;
            }

            return service.UploadPcrCodeplugRMfile(codeplug) as PCRCodeplug;
        }

        private PCRFirmware UploadFirmware(PCRFirmware firmware)
        {
            // The key is read before firmware may be swapped for the existing record below, so the
            // cache stays keyed by the incoming URL.
            string firmwareRmfileUrl = firmware.RMFile.Url;
            if (firmwaresUploaded.ContainsKey(firmwareRmfileUrl))
            {
                return firmwaresUploaded[firmwareRmfileUrl];
            }

            PCRFirmware existedFirmware = service.CheckPackageExist(firmware) as PCRFirmware;
            if (existedFirmware != null)
            {
                if (!forceToOverride)
                {
                    // Without override, the existing firmware is cached and returned with no
                    // upload.
                    firmwaresUploaded.Add(firmwareRmfileUrl, existedFirmware);
                    return existedFirmware;
                }

                existedFirmware.RMFile = firmware.RMFile;
                // The existing record goes to the upload carrying the new RMFile and an empty
                // Uuid.
                existedFirmware.Uuid = Guid.Empty;
                firmware = existedFirmware;
            }

            PCRFirmware firmwareUploaded = service.UploadPcrSubFirmwareRMFiles(firmware) as PCRFirmware;
            // ContainsKey at the top guarantees the key is absent, so Add does not throw for a
            // repeated URL.
            firmwaresUploaded.Add(firmwareRmfileUrl, firmwareUploaded);

            return firmwareUploaded;
        }

        private void ValidatePackageRMFiles(PCRFirmwareCodeplugPairGroup package)
        {
            foreach (PCRFirmwareCodeplugPair pair in package.PCRFirmwareCodeplugPairs)
            {
                // Every codeplug and each of its pair's sub firmwares must have a FileUuid; the
                // first missing one fails the group with RMFileNotFound.
                if (pair.PCRCodeplug.FileUuid == null)
                {
                    throw new CommonException(CommonErrorCode.RMFileNotFound);
                }

                foreach (PCRFirmwareSub subFirmware in pair.PCRFirmware.PCRFirmwareSubs)
                {
                    if (subFirmware.FileUuid == null)
                    {
                        throw new CommonException(CommonErrorCode.RMFileNotFound);
                    }
                }
            }
        }

        private void NotifyViewCache(PCRFirmwareCodeplugPairGroup existedGroup, PackageSummary groupFromServer)
        {
            if (groupFromServer == null)
            {
                return;
            }

            var firmware = ModelConverter.ToUiModel(groupFromServer) as Pritatro.CommonCPS.RadioManagement.UIModels.Firmware;
            // When the returned Uuid matches the existing group, the cached row is updated; for a
            // new group or a different Uuid, a row is added.
            if (existedGroup != null && existedGroup.Uuid == groupFromServer.Uuid)
            {
                ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<Firmware>() { firmware });
            }
            else
            {
                ViewCacheNotifier.NotifyViewCacheAddItems(new List<Firmware>() { firmware });
            }
        }

        private void ReportDuplicatePackage(string packageName)
        {
            // A duplicate is stored with the duplicate error code and message, while its status
            // stays Successful.
            BatchOperationJob batchOperationJob = new BatchOperationJob()
            {
                JobDescription = packageName,
                ErrorCode = (int)(CommonErrorCode.ImportDuplicatedRMPackage),
                ErrorMessage = Resources.RMC_PM_Duplicate,
                JobStatus = JobStatus.Successful,
                JobContainerUuid = this.JobContainerGuid
            };
            ServiceContainer.Instance.RadioService.AddBatchOperationJob(batchOperationJob);
        }
        private void HandleException(CommonException exp, string packageName)
        {
            // The failed entry is tied to the package name within this job's container; exception
            // parameters are added when present.
            BatchOperationJob job = new BatchOperationJob
            {
                JobDescription = packageName,
                ErrorCode = (int)exp.ErrorCode,
                ErrorMessage = exp.Message,
                JobStatus = JobStatus.Failed,
                JobContainerUuid = this.JobContainerGuid
            };

            if (exp.CommonExceptionData != null)
            {
                job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(exp.CommonExceptionData.Paramters);
            }

            ServiceContainer.Instance.RadioService.AddBatchOperationJob(job);
        }

        #endregion
    }
}
