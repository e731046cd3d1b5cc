/*
 * Imports DVRS files as packages in one batch job, following the same per-path loop as the other
 * package imports. For each path it checks for cancellation and then validates the file by its
 * text prefix and its size. The file is analysed into a Package and imported through the package
 * management service. The view cache is then told of an added or updated DVRSFiles item. Each
 * CommonException becomes a failed job record tied to JobContainerGuid, and the loop continues
 * with the next path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;

using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Common.CommonUtility;

using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class ImportDVRSFilesPackageBatchOp : AbstractBatchOp<string>
    {
        #region Constructor

        public ImportDVRSFilesPackageBatchOp(List<String> vaFileList)
        {
            SelectedItems = vaFileList;
        }

        #endregion

        #region Public Properties

        public override Server.CommonDBConstants.JobType Type
        {
            get { return Server.CommonDBConstants.JobType.JOB_TYPE_IMPORT_DVRS_Files; }
        }

        public override string JobName
        {
            get { return Resources.RMC_ImportDVRSFilesPackage; }
        }

        #endregion

        #region Protected Methods

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int currentIndex = 0;

            // Paths are handled in list order, and progress is reported after each one, whether it
            // succeeded or failed.
            foreach (String file in SelectedItems)
            {
                // Checked only before each file; a cancel leaves the later paths unprocessed and
                // without a failure record.
                if (CancellationPending)
                {
                    return;
                }

                Package analyticsPkg = null;

                try
                {
                    // ValidateDVRSFile returns false only for a null path, which produces the
                    // generic import error below; a bad prefix or size throws its own code from
                    // the validator.
                    if (ValidateDVRSFile(file))
                    {
                        analyticsPkg = RadioFeatureOperationFactory.GetInstance().AnalysisPackageInfo(file);
                        // Without a Url there is nothing to import, so the file is failed through
                        // a CommonException that the catch below records.
                        if (analyticsPkg == null || analyticsPkg.RMFile == null || analyticsPkg.RMFile.Url == null)
                        {
                            throw new CommonException(Resources.RMC_PM_CpsDidntReturnInfo + " " + string.Format(CultureInfo.CurrentCulture, Resources.RMC_PM_File0, file));
                        }

                        bool bModify = false;
                        Server.EntityModel.PackageSummary summary =
                            ServiceContainer.Instance.PackageManagementService.CheckAndImportBacthPackage(JobContainerGuid, analyticsPkg.RMFile.Url, analyticsPkg, file,
                                out bModify);

                        if (summary != null)
                        {
                            DVRSFiles dvrsFiles = ModelConverter.ToUiModel(summary) as DVRSFiles;

                            // The flag set by the import call chooses an update notification for
                            // an existing item or an add notification for a new one.
                            if (bModify)
                            {
                                ViewCacheNotifier.NotifyViewCacheUpdateItems<DVRSFiles>(new List<DVRSFiles>() { dvrsFiles });
                            }
                            else
                            {
                                ViewCacheNotifier.NotifyViewCacheAddItems<DVRSFiles>(new List<DVRSFiles>() { dvrsFiles });
                            }
                        }

                    }
                    else
                    {
                        throw new CommonException(CommonErrorCode.DVRSFileImportError, " " + Resources.RMC_DVRS_File_Error_Importing + " " + string.Format(CultureInfo.CurrentCulture, Resources.RMC_PM_File0, file));
                    }
                }

                catch (CommonException ex)
                {
                    // Exceptions of other types, such as a read failure in ReadAllText, are not
                    // caught and leave OnDoWork, skipping the later files.
                    Server.EntityModel.BatchOperationJob batchOperationJob = new BatchOperationJob();
                    batchOperationJob.JobDescription = file;
                    batchOperationJob.ErrorCode = (int)ex.ErrorCode;
                    batchOperationJob.ErrorMessage = ex.Message;
                    if (ex.CommonExceptionData != null)
                    {
                        batchOperationJob.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);
                    }
                    batchOperationJob.JobStatus = Server.CommonDBConstants.JobStatus.JOB_STATUS_FAILURE;
                    batchOperationJob.JobContainerUuid = JobContainerGuid;

                    ServiceContainer.Instance.RadioService.AddBatchOperationJob(batchOperationJob);
                }


                currentIndex++;
                ReportProgress(currentIndex);
            }
        }

        /// <summary>
        /// Exposes the private check unchanged, including its exceptions.
        /// </summary>
        public bool ValidateFile(string file)
        {
            return ValidateDVRSFile(file);
        }

        private bool ValidateDVRSFile(string filePath)
        {
            if (filePath == null)
            {
                return false;
            }

            // The whole file is read as text just to test its opening characters; a missing or
            // unreadable file throws an IO exception rather than a CommonException.
            if (!File.ReadAllText(filePath).StartsWith("DCD"))
            {
                throw new CommonException(CommonErrorCode.DVRSFileInvalidFormat, " " + Resources.RMC_DVRS_File_Invalid_Format + " " + string.Format(CultureInfo.CurrentCulture, Resources.RMC_PM_File0, filePath));
            }

            // The size check runs only after the prefix check passes, so an oversized file without
            // the prefix reports the format error instead.
            var dvrsFile = new FileInfo(filePath);  
            // 524288 bytes is 512 × 1024; a file of exactly that size passes, and one byte more
            // throws the size error.
            if (dvrsFile.Length > 524288)
            {
                throw new CommonException(CommonErrorCode.DVRSFileSizeInvalid, " " + Resources.RMC_DVRS_File_Invalid_Size + " " + string.Format(CultureInfo.CurrentCulture, Resources.RMC_PM_File0, filePath));
            }

            return true;
        }
        #endregion
    }
}
