/*
 * Provides shared radio-management server operations: reading a radio's working codeplug and
 * template, deciding from job and cruncher status whether a radio is busy, and uploading packages
 * with their files. Every read and write goes through the injected ServerAccessor. The job-status
 * checks all lead to the private IsJobProcessingState, which either matches a fixed set of busy
 * statuses or defers to IsRadioSwitchoverRequired. The package uploads go through the per-kind
 * Upload*Package methods to CheckAndUploadOnePackage, which may add the file with AddFileToServer
 * before ImportPackage. The static fileCount is shared by every instance and subclass.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Newtonsoft.Json.Linq;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public abstract class ServiceBase : IService
    {
        /// <summary>
        /// Static, so the count covers all ServiceBase instances in the process. It is raised once
        /// for each successful AddFileToServer or AddFileContentToServer call and is never reset
        /// here.
        /// </summary>
        public static int fileCount; // Number of files added to the server

        public ServiceBase(IServerAccessor serverAccessor, IValidationServiceBase validationServiceBase)
        {
            ServerAccessor = serverAccessor;
            ValidationService = validationServiceBase;
        }

        /// <summary>
        /// ValidationService stays null when this overload is used, so subclasses built this way
        /// must not rely on it.
        /// </summary>
        public ServiceBase(IServerAccessor serverAccessor)
        {
            this.ServerAccessor = serverAccessor;
        }

        public IServerAccessor ServerAccessor { get; private set; }

        public IValidationServiceBase ValidationService { get; private set; }

        public BatchOperationJob AddBatchOperationJob(BatchOperationJob job)
        {
            return this.ServerAccessor.AddBatchJob(job);
        }

        public List<BatchOperationJob> AddBatchOperationJobs(List<BatchOperationJob> jobs)
        {
            return this.ServerAccessor.AddBatchJobs(jobs);
        }

        /// <summary>
        /// Loads the radio with deepLoad set to true so that WorkingCodeplug is populated. Returns
        /// null when no radio matches the device ID.
        /// </summary>
        public Codeplug GetWorkingCodeplugRawData(Guid deviceID)
        {
            Codeplug codeplug = null;
            Radio radio = GetRadioRawData(deviceID, true);
            if (radio != null)
            {
                codeplug = radio.WorkingCodeplug;
            }
            return codeplug;
        }

        /// <summary>
        /// Any exception from the lookup, CommonException or otherwise, is caught and turns into a
        /// null result. The template is only assigned after the codeplug read succeeds, so a
        /// failure always returns null.
        /// </summary>
        public Template GetWorkingTemplateRawData(Guid deviceID)
        {
            Template template = null;

            try
            {
                Codeplug codepulg = GetWorkingCodeplugRawData(deviceID);

                if (codepulg != null)
                {
                    template = codepulg.Template;
                }
            }
            catch (CommonException ex)
            {
                return template;
            }
            catch (Exception exception)
            {
                return template;
            }

            return template;
        }

        public Radio GetRadioRawData(Guid deviceId, bool deepLoad = true)
        {
            return this.ServerAccessor.GetRadioByDeviceUuid(deviceId, deepLoad);
        }

        public Template GetTemplateRawData(Guid templateUuid, bool isDeep = false)
        {
            return this.ServerAccessor.GetTemplate(templateUuid, isDeep);
        }

        /// <summary>
        /// Looks the radio up by serial-number string with a shallow load. A false result means
        /// either that no radio matched or that the lookup threw, because every exception is
        /// caught, written to the console and reported as false.
        /// </summary>
        public bool DoesDeviceAlreadyExist(string sn)
        {
            Radio radio;
            try
            {
                radio = this.ServerAccessor.GetRadioByDeviceID(sn, false);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("exception occurred with getDeviceByID");
                return false;
            }

            if (radio != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// A CommonException from the overwrite check means the radio is busy, and this returns
        /// false. Any other exception type is not caught and reaches the caller.
        /// </summary>
        public bool IsRadioCanSelectATemplate(RadioSummary device)
        {
            string error = String.Empty;

            PackingParameter_CheckRadioOrJobStatus param = new PackingParameter_CheckRadioOrJobStatus(device);
            try
            {
                CanRaplaceRadioWorkingCodeplug(param);
            }
            catch (CommonException ex)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Uses the same busy test as the template check, but reads its boolean result instead of
        /// catching the exception that CanRaplaceRadioWorkingCodeplug would throw.
        /// </summary>
        public bool IsRadioCanSelectAConfiguration(RadioSummary device)
        {
            PackingParameter_CheckRadioOrJobStatus param = new PackingParameter_CheckRadioOrJobStatus(device);
            return IsJobProcessingState(param) ? false : true;
        }

        public bool IsRadioCanSelectATemplate(Radio device, out string error)
        {
            error = String.Empty;

            PackingParameter_CheckRadioOrJobStatus param = new PackingParameter_CheckRadioOrJobStatus(device);
            try
            {
                CanRaplaceRadioWorkingCodeplug(param);

            }
            catch (CommonException ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Throws a CommonException with RadioAndJobIsReadOnly when the radio's job is in a busy
        /// state. Otherwise it returns silently, so callers use it as a guard before overwriting.
        /// </summary>
        public void CheckRadioWorkingCodeplugCanBeOverwrite(Radio device)
        {
            PackingParameter_CheckRadioOrJobStatus param = new PackingParameter_CheckRadioOrJobStatus(device);
            CanRaplaceRadioWorkingCodeplug(param);
        }

        #region protected method

        /// <summary>
        /// The exception carries the radio's serial number as its only message argument.
        /// </summary>
        protected void CanRaplaceRadioWorkingCodeplug(PackingParameter_CheckRadioOrJobStatus param)
        {
            if (this.IsJobProcessingState(param))
            {
                //Working codeplug overwriting is not allowed now because the job is still running to process the radio codeplug!
                throw new CommonException(new CommonExceptionData(CommonErrorCode.RadioAndJobIsReadOnly,
                    new string[] { param.SerialNumber }));
            }
        }

        #endregion

        #region Radio Job State
        /// <summary>
        /// Returns true straight away for the seven listed statuses, which include None. For any
        /// other status, such as Success, Failed or the aborted states, the radio is still treated
        /// as busy if IsRadioSwitchoverRequired holds. Example: Success with CruncherReprogramOEM
        /// gives true, and Failed with the same cruncher status gives false.
        /// </summary>
        private bool IsJobProcessingState(PackingParameter_CheckRadioOrJobStatus param)
        {
            if (param.jobStatus != JobStatus.Processing &&//job is runing
                param.jobStatus != JobStatus.Scheduled &&//job will be scheduled to run soon
                param.jobStatus != JobStatus.None && //no job
                param.jobStatus != JobStatus.Scheduling &&//job is scheduling to queque, wait to be sheduled
                param.jobStatus != JobStatus.SchedulingCompleted &&//job scheduled done, and will run soon
                param.jobStatus != JobStatus.PreparingPackageToTag &&//this is for VP job, agent preparing firmware
                param.jobStatus != JobStatus.TaggingRadio
                )//radio tagged, on going
            {
                return IsRadioSwitchoverRequired(param.jobStatus, param.cruncherStatus);
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// If either value is missing, the result is false. Otherwise it is true only for Success
        /// or AbortedAllSuccess combined with CruncherReprogramOEM.
        /// </summary>
        public bool IsRadioSwitchoverRequired(JobStatus? jobStatus, CruncherStatus? cruncherStatus)
        {
            if (!jobStatus.HasValue || !cruncherStatus.HasValue)
            {
                return false;
            }
            bool isOverwriteCodeplug =
                (jobStatus.Value == JobStatus.Success ||
                 jobStatus.Value == JobStatus.AbortedAllSuccess)
                && cruncherStatus == CruncherStatus.CruncherReprogramOEM;

            return isOverwriteCodeplug;
        }

        /// <summary>
        /// This uses its own status set: Scheduling, None and Scheduled count as not running here,
        /// even though IsJobProcessingState treats them as busy. A null status counts as not
        /// running.
        /// </summary>
        public bool IsJobNotRunning(JobStatus? jobStatus)
        {
            if (jobStatus == null)
            {
                return true;
            }
            if (jobStatus == JobStatus.Success || jobStatus == JobStatus.Failed ||
                jobStatus == JobStatus.AbortedAllFailed || jobStatus == JobStatus.AbortedAllSuccess ||
                jobStatus == JobStatus.Scheduling || jobStatus == JobStatus.None ||
                jobStatus == JobStatus.Scheduled)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Narrower than IsJobNotRunning: only a null status or one of the four finished states
        /// (Success, Failed, AbortedAllFailed, AbortedAllSuccess) allows a new job.
        /// </summary>
        public bool CanCreateJob(JobStatus? jobStatus)
        {
            if (jobStatus == null ||
                 jobStatus == JobStatus.Success ||
                 jobStatus == JobStatus.Failed ||
                 jobStatus == JobStatus.AbortedAllFailed ||
                 jobStatus == JobStatus.AbortedAllSuccess
                )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A radio with no LastJob is reported as not processing, without building the status
        /// parameter.
        /// </summary>
        public bool IsJobProcessingState(Radio radio)
        {
            if (radio.LastJob != null)
            {
                PackingParameter_CheckRadioOrJobStatus param = new PackingParameter_CheckRadioOrJobStatus(radio);
                return IsJobProcessingState(param);
            }

            return false;
        }

        public bool IsJobProcessingState(RadioSummary radio)
        {
            // Radio last job maybe empty, but there is LastJobStatus in radio.
            PackingParameter_CheckRadioOrJobStatus param = new PackingParameter_CheckRadioOrJobStatus(radio);
            // Unlike the Radio overload, this always evaluates the summary's status, even when no
            // last job object is present.
            return IsJobProcessingState(param);
        }
        #endregion Radio Job State

        #region Package
        /// <summary>
        /// Looks for an existing package first. If none exists, it uploads the file when a path is
        /// given, fills in FileUuid, RMFile and matching created and modified UTC times, and
        /// imports the package. With no path it imports the package as given.
        /// </summary>
        public Package CheckAndUploadOnePackage(string filePath, Package software)
        {
            LogManager.GetLogger("RMC_Performance_Logger").Performance("ImportArchiveBatchOp", "CheckAndUploadOnePackage().PackageExist() Start");
            // The PackageExist End timing entry is written only on the branch where no existing
            // package is found.
            Package oldSoftware = this.ServerAccessor.PackageExist(software);
            if (oldSoftware == null)
            {
                LogManager.GetLogger("RMC_Performance_Logger").Performance("ImportArchiveBatchOp", "CheckAndUploadOnePackage().PackageExist() End");
                if (!string.IsNullOrEmpty(filePath))
                {
                    LogManager.GetLogger("RMC_Performance_Logger").Performance("ImportArchiveBatchOp", "CheckAndUploadOnePackage().AddFileToServer() Start");
                    RMFile newFile = AddFileToServer(filePath);
                    LogManager.GetLogger("RMC_Performance_Logger").Performance("ImportArchiveBatchOp", "CheckAndUploadOnePackage().AddFileToServer() End");
                    software.FileUuid = ((IEntity)newFile).Uuid;
                    software.RMFile = newFile;
                    // Created and modified times are set in one assignment, so both get the same
                    // UtcNow value.
                    software.CreatedDate = software.ModifiedDate = DateTime.UtcNow;

                    LogManager.GetLogger("RMC_Performance_Logger").Performance("ImportArchiveBatchOp", "CheckAndUploadOnePackage().ImportPackage() Start");
                    var newPackage = this.ServerAccessor.ImportPackage(software);
                    LogManager.GetLogger("RMC_Performance_Logger").Performance("ImportArchiveBatchOp", "CheckAndUploadOnePackage().ImportPackage() End");
                    return newPackage;
                }
                else
                {
                    //If package is dependency file, otaFile == null
                    return this.ServerAccessor.ImportPackage(software);
                }
            }

            // Only update the file which is not exist in server before
            if (oldSoftware.RMFile != null)
            {
                // When the existing package already has a file, nothing is uploaded or imported.
                if (oldSoftware.RMFile != null)
                {
                    Guid oldFileUUID = ((IEntity)oldSoftware.RMFile).Uuid;
                }
            }
            else if (!string.IsNullOrEmpty(filePath))
            {
                // Add file to server
                RMFile file = AddFileToServer(filePath);
                software.FileUuid = ((IEntity)file).Uuid;
                software.RMFile = file;
                software.ModifiedDate = DateTime.UtcNow;
                software = this.ServerAccessor.ImportPackage(software);
            }
            // On every path where a package already existed, the result is the object returned by
            // PackageExist, not the result of the import.
            return oldSoftware;
        }

        #endregion

        #region import VA Package

        /// <summary>
        /// A null list is skipped. Packages are uploaded in list order, and the first failure
        /// propagates, so the remaining packages are not attempted.
        /// </summary>
        protected void UploadVAPackages(List<Package> vaPackages)
        {
            if (vaPackages == null)
            {
                return;
            }
            LogManager.GetLogger("RMC_Performance_Logger").Performance("ImportArchiveBatchOp", "UploadVA().UploadVAPackages() Start");
            foreach (Package vaPackage in vaPackages)
            {
                UploadVAPackage(vaPackage);
            }
            LogManager.GetLogger("RMC_Performance_Logger").Performance("ImportArchiveBatchOp", "UploadVA().UploadVAPackages() End");
        }

        /// <summary>
        /// The file location comes from RMFile.Url and is used as a local path. Without an RMFile
        /// or Url, the package is imported with no file.
        /// </summary>
        public Package UploadVAPackage(Package package)
        {
            if (package == null)
            {
                throw new CommonException(CommonErrorCode.ArgumentNull);
            }
            string filePath = null;
            try
            {
                if (package.RMFile != null && package.RMFile.Url != null)
                {
                    filePath = package.RMFile.Url;
                }
                else
                {
                    filePath = null;
                }

                package = CheckAndUploadOnePackage(filePath, package);

                return package;
            }
            catch (Exception ex)
            {
                // Any failure, including a CommonException raised lower down, is wrapped as
                // ImportFailure with the resource message and the original exception as the inner
                // exception.
                throw new CommonException(CommonErrorCode.ImportFailure,
                    ResourceHelper.GetCommonErrorMessageByID(CommonErrorCode.ImportFailure.ToString()), ex);
            }
            finally
            {
                // The local file is deleted whether or not the import succeeded. Errors from the
                // delete are swallowed, so they never replace the result or the ImportFailure
                // exception.
                try
                {
                    if (!string.IsNullOrEmpty(filePath))
                    {
                        File.Delete(filePath);
                    }
                }
                catch { }
            }
        }

        #endregion

        #region import CA Certificate Package

        /// <summary>
        /// Same flow as the VA batch: a null list is ignored, and upload stops at the first package
        /// that throws.
        /// </summary>
        protected void UploadCACertificatePackages(List<Package> caCertificatePackages)
        {
            if (caCertificatePackages == null)
            {
                return;
            }
            LogManager.GetLogger("RMC_Performance_Logger").Performance("ImportArchiveBatchOp", "UploadCACertificates().UploadCACertificatePackages() Start");
            foreach (Package caCertificatePackage in caCertificatePackages)
            {
                UploadCACertificatePackage(caCertificatePackage);
            }
            LogManager.GetLogger("RMC_Performance_Logger").Performance("ImportArchiveBatchOp", "UploadCACertificates().UploadCACertificatePackages() End");
        }

        /// <summary>
        /// Same steps as UploadVAPackage: it takes the path from RMFile.Url, delegates to
        /// CheckAndUploadOnePackage, wraps failures as ImportFailure and always tries to delete the
        /// local file.
        /// </summary>
        public Package UploadCACertificatePackage(Package package)
        {
            if (package == null)
            {
                throw new CommonException(CommonErrorCode.ArgumentNull);
            }
            string filePath = null;
            try
            {
                if (package.RMFile != null && package.RMFile.Url != null)
                {
                    filePath = package.RMFile.Url;
                }
                else
                {
                    filePath = null;
                }

                package = CheckAndUploadOnePackage(filePath, package);

                return package;
            }
            catch (Exception ex)
            {
                throw new CommonException(CommonErrorCode.ImportFailure,
                    ResourceHelper.GetCommonErrorMessageByID(CommonErrorCode.ImportFailure.ToString()), ex);
            }
            finally
            {
                // Cleanup runs on success and on failure, and any exception from File.Delete is
                // ignored.
                try
                {
                    if (!string.IsNullOrEmpty(filePath))
                    {
                        File.Delete(filePath);
                    }
                }
                catch { }
            }
        }

        #endregion

        #region import dVRS File Package

        /// <summary>
        /// A null list is ignored, and packages are processed in order until one throws.
        /// </summary>
        protected void UploadDVRSFilePackages(List<Package> dVRSFilePackages)
        {
            if (dVRSFilePackages == null)
            {
                return;
            }
            LogManager.GetLogger("RMC_Performance_Logger").Performance("ImportArchiveBatchOp", "UploadDVRSFilePackage().UploadDVRSFilePackages() Start");
            foreach (Package dVRSFilePackage in dVRSFilePackages)
            {
                UploadDVRSFilePackage(dVRSFilePackage);
            }
            LogManager.GetLogger("RMC_Performance_Logger").Performance("ImportArchiveBatchOp", "UploadDVRSFilePackage().UploadDVRSFilePackages() End");
        }

        /// <summary>
        /// Identical in behaviour to the VA and CA certificate variants apart from the package kind
        /// passed in.
        /// </summary>
        public Package UploadDVRSFilePackage(Package package)
        {
            if (package == null)
            {
                throw new CommonException(CommonErrorCode.ArgumentNull);
            }
            string filePath = null;
            try
            {
                if (package.RMFile != null && package.RMFile.Url != null)
                {
                    filePath = package.RMFile.Url;
                }
                else
                {
                    filePath = null;
                }

                package = CheckAndUploadOnePackage(filePath, package);

                return package;
            }
            catch (Exception ex)
            {
                throw new CommonException(CommonErrorCode.ImportFailure,
                    ResourceHelper.GetCommonErrorMessageByID(CommonErrorCode.ImportFailure.ToString()), ex);
            }
            finally
            {
                // Tries to remove the local file after every attempt and ignores any error from
                // deleting it.
                try
                {
                    if (!string.IsNullOrEmpty(filePath))
                    {
                        File.Delete(filePath);
                    }
                }
                catch { }
            }
        }
        #endregion

        #region RM File
        /// <summary>
        /// Files added here are always registered as FileType.Package. The shared counter is raised
        /// only after AddFile returns, so a throwing call is not counted.
        /// </summary>
        public RMFile AddFileToServer(string filePath)
        {
            RMFile file = this.ServerAccessor.AddFile(filePath, FileType.Package);
            fileCount++;
            return file;
        }

        /// <summary>
        /// Uploads raw bytes instead of a path. It raises the same shared counter as
        /// AddFileToServer.
        /// </summary>
        public RMFile AddFileContentToServer(byte[] data)
        {
            RMFile file = this.ServerAccessor.AddFileContent(data);
            fileCount++;
            return file;
        }
        #endregion

        #region SMA license checking

        /// <summary>
        /// Get SMA number form import package json file
        /// </summary>
        /// <param name="jsonObj">json file</param>
        /// <returns>SMA number</returns>
        private Int32 GetSMANumberFromJson(JObject jsonObj)
        {
            // Reads the top-level SMA token and converts it with JToken's explicit Int32
            // conversion, so a value that cannot be converted throws.
            return (Int32)jsonObj.SelectToken("SMA");
        }

        /// <summary>
        /// Exact, case-sensitive comparison against the two license names. A null name matches
        /// neither, so the result is false.
        /// </summary>
        static private bool IsSMALicense(string licenseName)
        {
            const string SMA_SUBSCR = "GLOBAL_SMA_SUB";
            const string SMA_OTAP = "GLOBAL_SMA_REP";
            return (licenseName == SMA_OTAP) || (licenseName == SMA_SUBSCR);
        }
        #endregion
    }
}
