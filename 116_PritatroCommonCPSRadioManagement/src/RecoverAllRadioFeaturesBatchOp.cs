/*
 * Recovers the license of every radio, one radio at a time, and logs one job per radio. The
 * constructor reads the radio count for the current work mode and sizes the item list to it.
 * OnDoWork then walks the radios in pages of pageSize summaries and calls license recovery for
 * each serial number. A success, or any of three known CommonException codes, is logged as
 * successful with a warning text. Other CommonExceptions are logged as failures with their code
 * and parameters, and any other exception as a failure with code 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class RecoverAllRadioFeaturesBatchOp : AbstractBatchOp<string>
    {
        /// <summary>
        /// Error codes reported as a successful job with an explanatory warning instead of a
        /// failure.
        /// </summary>
        private const int LicenseFileOutOfDateErrorCode = 7103;
        private const int AllowedRadioRecordNullErrorCode = 2213;
        private const int PacRadioModelTypeMismatchErrorCode = 2214;

        /// <summary>
        /// Number of radios fetched per GetRadioSummaries call.
        /// </summary>
        private int pageSize = 100;

        private readonly WorkMode _workMode;

        public RecoverAllRadioFeaturesBatchOp()
        {
            // DB mode when the runtime identifier says DB, file mode otherwise; both the count and
            // the page queries use it.
            _workMode = RuntimeInfo.ModeIdentifier == ModeIdentifier.DB ? WorkMode.DBMode : WorkMode.FileMode;

            try
            {
                TotalRadioCount = ServiceContainer.Instance.GroupService.GetRadioCount(null, _workMode, false);
            }
            catch (CommonException)
            {
                // Falls back to one radio, so OnDoWork still requests the first page.
                TotalRadioCount = 1;
            }

            // One placeholder item per radio, so the job count and progress follow the radio
            // count.
            SelectedItems = new string[TotalRadioCount];
        }

        /// <summary>
        /// Set by the constructor and used as the page loop bound in OnDoWork.
        /// </summary>
        public int TotalRadioCount
        {
            get; set; }

        public override JobType Type
        {
            get { return JobType.RecoverRadioLicense; }
        }

        public override string JobName
        {
            get { return Resources.JobType_RecoverRadioLicense; }
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int count = 0;

            // Example: with 250 radios, i takes 0, 100 and 200, and the last call asks for 100
            // from offset 200 and gets up to 50.
            for (int i = 0; i < TotalRadioCount; i += pageSize)
            {
                IList<RadioSummary> radioSummaries = ServerAccessor.GetInstance()
                    .GetRadioSummaries(i, pageSize, null, _workMode);

                foreach (var r in radioSummaries)
                {
                    // Checked per radio, so cancelling stops mid-page and leaves later radios
                    // untouched.
                    if (CancellationPending)
                    {
                        return;
                    }

                    try
                    {
                        string warningMessage = string.Empty;
                        var cfsUpdateResult = ServiceContainer.Instance.ManageRadioLicenseService.RecoverRadioLicense(r.SerialNumber, out warningMessage);
                        
                        // Only a non-null result triggers the refresh notification.
                        if (cfsUpdateResult != null)
                        {
                            // This notify is specific to make Manage Radio License Tab in Radio Management refresh
                            ViewCacheNotifier.CFSNotifyViewCacheLicenseChanged(cfsUpdateResult);
                        }

                        // The recovery's own warning text, when present, replaces the generic
                        // success message.
                        var batchOperationJob = new BatchOperationJob
                        {
                            JobContainerUuid = JobContainerGuid,
                            JobStatus = JobStatus.Successful,
                            JobDescription = r.SerialNumber,
                            WarningMessage = !string.IsNullOrEmpty(warningMessage) ? warningMessage : string.Format(CultureInfo.CurrentCulture, Resources.Licenses_Recover_DoRecover_Success, r.SerialNumber)
                        };
                        ServiceContainer.Instance.RadioLicenseService.AddBatchOperationJob(batchOperationJob);
                        
                    }
                    catch (CommonException ex)
                    {
                        var job = new BatchOperationJob();
                        job.JobContainerUuid = JobContainerGuid;
                        job.JobDescription = r.SerialNumber;

                        // Each known code gets its own warning resource while the job stays
                        // Successful; the error code itself is not stored on the job.
                        if ((int)ex.ErrorCode == LicenseFileOutOfDateErrorCode) {
                            job.JobStatus = JobStatus.Successful;
                            job.JobDescription = r.SerialNumber;
                            job.WarningMessage = string.Format(CultureInfo.CurrentCulture, Resources.SERVER_RADIOLICENSE_UPDATE_TO_DATE, r.SerialNumber);
                        }
                        else if ((int)ex.ErrorCode == AllowedRadioRecordNullErrorCode)
                        {
                            job.JobStatus = JobStatus.Successful;
                            job.JobDescription = r.SerialNumber;
                            job.WarningMessage = string.Format(CultureInfo.CurrentCulture, Resources.Licenses_Recover_Com_BackOfficeServer_NullError, r.SerialNumber);
                        }
                        else if ((int)ex.ErrorCode == PacRadioModelTypeMismatchErrorCode)
                        {
                            job.JobStatus = JobStatus.Successful;
                            job.JobDescription = r.SerialNumber;
                            job.WarningMessage =string.Format(CultureInfo.CurrentCulture, Resources.Licenses_Recover_LicenseFeatureCompatibility_PACType, r.SerialNumber);
                        }
                        else
                        {
                            job.JobStatus = JobStatus.Failed;
                            job.ErrorCode = (int)ex.ErrorCode;
                            job.ErrorMessage = ex.Message;
                            if (ex.CommonExceptionData != null)
                            {
                                job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);
                            }
                            job.JobStatus = JobStatus.Failed;
                        }
                        ServiceContainer.Instance.RadioLicenseService.AddBatchOperationJob(job);
                    }
                    catch (Exception ex)
                    {
                        // Non-CommonException failures get ErrorCode 1 and an empty parameter
                        // string, and are logged through ManageRadioLicenseService rather than
                        // RadioLicenseService.
                        var job = new BatchOperationJob();
                        job.JobStatus = JobStatus.Failed;
                        job.ErrorCode = 1;
                        job.ErrorMessage = ex.Message;
                        job.Parameters = string.Empty;
                        job.JobContainerUuid = JobContainerGuid;
                        job.JobDescription = r.SerialNumber;
                        ServiceContainer.Instance.ManageRadioLicenseService.AddBatchOperationJob(job);
                    }
                    // Progress counts the summaries actually returned, so it can differ from
                    // TotalRadioCount if the pages hold more or fewer radios.
                    count++;
                    ReportProgress(count);
                }
            }
        }
    }
}
