/*
 * Submits the bytes of one license file to the license server as a batch job with a single step.
 * On success it records a completed job entry and refreshes the view cache with the local
 * application license list. A CommonException instead records a failed entry carrying the error
 * code, message and any parameters.
 */
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    /// <summary>
    /// Submit license file batch operator.
    /// </summary>
    public class SubmitAppLicenseFileOp : AbstractBatchOp<string>
    {
        /// <summary>
        /// Submit license file batch operator.
        /// </summary>
        /// <param name="licenseFile"></param>
        public SubmitAppLicenseFileOp(byte[] licenseFile)
        {
            LicenseFileContent = licenseFile;
            // A single placeholder item makes the work loop run exactly once and gives the job one
            // unit of progress.
            SelectedItems = new List<string>() { "File" };
        }

        /// <summary>
        /// Receive license file's contents.
        /// </summary>
        public byte[] LicenseFileContent { get; set; }

        /// <summary>
        /// JobType
        /// </summary>
        public override JobType Type
        {
            get { return JobType.SubmitAppLicenseFile; }
        }

        /// <summary>
        /// job name (is used in job manager window )
        /// </summary>
        public override string JobName
        {
            get { return Resources.JobType_SubmitAppLicenseFile; }
        }

        /// <summary>
        /// Submits the license file
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            foreach (var str in SelectedItems)
            {
                ILicenseService service = ServiceContainer.Instance.AppLicenseService;
                try
                {
                    // The whole file content goes in one call, and the completed entry is written
                    // only after that call returns.
                    service.SubmitAppLicenseFile(LicenseFileContent);
                    BatchOperationJob item = new BatchOperationJob
                    {
                        JobContainerUuid = JobContainerGuid,
                        JobDescription = Resources.RMC_AppLicense,
                        JobStatus = JobStatus.Completed
                    };
                    service.AddBatchOperationJob(item);
                    // The application license list is reread after the submission so the view
                    // cache reflects what the file changed.
                    List<FeatureInfo> list = LocalService.ListAppLicenses();
                    ViewCacheNotifier.NotifyViewCacheUpdateItems(list);
                }
                catch (CommonException ex)
                {
                    // The file has no item name, so failures are described with the general app
                    // license text.
                    var item = new BatchOperationJob
                    {
                        JobStatus = JobStatus.Failed,
                        ErrorCode = (int)ex.ErrorCode,
                        ErrorMessage = ex.Message
                    };
                    if (ex.CommonExceptionData != null)
                    {
                        item.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);
                    }
                    item.JobDescription = Resources.RMC_AppLicense;
                    item.JobContainerUuid = JobContainerGuid;
                    service.AddBatchOperationJob(item);
                }
                // Progress is reported as 1 whether the submission succeeded or raised a
                // CommonException.
                ReportProgress(1);
            }
        }
    }
}
