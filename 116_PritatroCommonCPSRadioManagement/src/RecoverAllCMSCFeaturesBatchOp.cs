/*
 * Recovers CMSC licenses for the server's radios whose ProductFamily is 512, paging through radio
 * summaries 100 at a time. The constructor counts the radios once and sizes SelectedItems to the
 * number of matching ones. OnDoWork pages again up to TotalRadioCount, refetches each matching
 * radio's full summary and asks the PCR CMSC license service to recover its license. Each attempt
 * ends in a batch operation job record: completed, completed with a warning for two specific error
 * codes, or error. Database or file mode is fixed when the object is created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;

using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class RecoverAllCMSCFeaturesBatchOp : AbstractBatchOp<string>
    {
        #region Private Members
        private const int MobileRadioProductFamily = 512;
        /// <summary>
        /// Set by the constructor to the server's radio count, or to 1 when counting fails, and
        /// OnDoWork uses it as the paging limit.
        /// </summary>
        private int _totalRadioCount = 0;
        private int pageSize = 100;
        /// <summary>
        /// Evaluated once at construction: ModeIdentifier.DB selects WorkMode.DBMode, and any other
        /// mode selects WorkMode.FileMode.
        /// </summary>
        private readonly WorkMode _workMode = RuntimeInfo.ModeIdentifier == ModeIdentifier.DB ? WorkMode.DBMode : WorkMode.FileMode;
        #endregion

        #region Public Methods
        public RecoverAllCMSCFeaturesBatchOp()
            : base()
        {
            int radioCount = 0;
            int unExpectedProductFamilyCount = 0;

            try
            {
                radioCount = ServerAccessor.GetInstance().GetRadioCount(null, _workMode, false);
                // Pages start at offsets 0, 100, 200 and so on. For example, 250 radios give three
                // page requests, the last at offset 200.
                for (int index = 0; index < radioCount; index = index + pageSize)
                {
                    IList<RadioSummary> radioList = ServerAccessor.GetInstance().GetRadioSummaries(index, pageSize, null, _workMode);
                    foreach (var radioSummary in radioList)
                    {
                        // Radios of any other product family are counted so that SelectedItems can
                        // leave them out.
                        if (radioSummary.ProductFamily != MobileRadioProductFamily)
                        {
                            unExpectedProductFamilyCount++;
                            continue;
                        }
                    }
                }
            }
            catch (CommonException)
            {
                // If counting fails, the job still gets exactly one work item, and OnDoWork then
                // requests only the first page.
                radioCount = 1; // Prevent divide zero error.
                unExpectedProductFamilyCount = 0;
            }

            TotalRadioCount = radioCount;
            // SelectedItems holds only null strings, one per expected radio. With 250 radios of
            // which 30 are another family, it gets 220 entries.
            this.SelectedItems = new string[radioCount - unExpectedProductFamilyCount].ToList();
        }
        #endregion

        #region Properties
        public int TotalRadioCount
        {
            get { return _totalRadioCount; }
            set { _totalRadioCount = value; }
        }
        #endregion

        #region Protected Methods
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int i = 0;
            // The loop bound is the count taken at construction, not a fresh one.
            for (int index = 0; index < TotalRadioCount; index = index + pageSize)
            {
                IList<RadioSummary> radioList = ServerAccessor.GetInstance().GetRadioSummaries(index, pageSize, null, _workMode);
                foreach (var eachRadioSummary in radioList)
                {
                    // Cancellation is checked per radio, so a cancel stops inside the current page
                    // and also skips every later page.
                    if (CancellationPending)
                    {
                        return;
                    }

                    if (eachRadioSummary.ProductFamily != MobileRadioProductFamily)
                    {
                        continue;
                    }

                    // The full summary is refetched per radio; the cast assumes a
                    // product-family-512 radio always yields a PCRRadioSummary.
                    RadioSummary summary = ServerAccessor.GetInstance().GetRadioSummary(new Guid(eachRadioSummary.Uuid.ToString()));

                    // Radios with a null or empty SubscriberIP are skipped with no job record and
                    // no progress step.
                    if (string.IsNullOrEmpty((summary as PCRRadioSummary).SubscriberIP))
                        continue;

                    try
                    {
                        var tmpUpdateRequest = string.Empty;
                        // Recovery is keyed by serial number. Its result goes to the view cache
                        // before the completed job record is written.
                        CFSUpdateResult result = ServiceContainer.Instance.ManagePCRCMSCLicenseService.RecoverRadioLicense(eachRadioSummary.SerialNumber, out tmpUpdateRequest );

                        ViewCacheNotifier.CFSNotifyViewCacheLicenseChanged(result, false);
                        BatchOperationJob batchJobInfo = new BatchOperationJob()
                        {
                            JobContainerUuid = JobContainerGuid,
                            JobStatus = JobStatus.Completed,
                            JobDescription = eachRadioSummary.SerialNumber
                        };
                        // Add job to server batch op list
                        ServiceContainer.Instance.RadioLicenseService.AddBatchOperationJob(batchJobInfo);
                    }
                    catch (CommonException ex)
                    {
                        BatchOperationJob batchJobInfo = new BatchOperationJob()
                        {
                            JobContainerUuid = JobContainerGuid,
                            JobDescription = eachRadioSummary.SerialNumber,
                        };
                        // Error code 7103 is not treated as a failure. The job is marked
                        // completed, with a warning formatted from the
                        // SERVER_RADIOLICENSE_UPDATE_TO_DATE resource and the serial number.
                        if ((Int32)ex.ErrorCode == 7103)
                        {
                            batchJobInfo.JobStatus = JobStatus.Completed;
                            batchJobInfo.JobDescription = eachRadioSummary.SerialNumber;
                            batchJobInfo.WarningMessage =
                                string.Format(
                                    System.Globalization.CultureInfo.CurrentCulture,
                                    Resources.SERVER_RADIOLICENSE_UPDATE_TO_DATE,
                                    eachRadioSummary.SerialNumber);
                        }
                        else if ((Int32)ex.ErrorCode == 2201)
                        {
                            // Error code 2201 is also marked completed, with a warning formatted
                            // from the Licenses_Recover_Com_BackOfficeServer_NullError resource.
                            batchJobInfo.JobStatus = JobStatus.Completed;
                            batchJobInfo.JobDescription = eachRadioSummary.SerialNumber;
                            batchJobInfo.WarningMessage =
                                string.Format(
                                    System.Globalization.CultureInfo.CurrentCulture,
                                    Resources.Licenses_Recover_Com_BackOfficeServer_NullError,
                                    eachRadioSummary.SerialNumber);
                        }
                        else
                        {
                            // Any other code is recorded as an error, keeping the code, the
                            // message and the converted exception parameters.
                            batchJobInfo.JobStatus = JobStatus.Error;
                            batchJobInfo.ErrorCode = (Int32)ex.ErrorCode;
                            batchJobInfo.ErrorMessage = ex.Message;
                            batchJobInfo.Parameters = (ex.CommonExceptionData == null) ? null : JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);
                            batchJobInfo.JobStatus = JobStatus.Error;
                        }

                        // Add job to server batch op list
                        ServiceContainer.Instance.RadioLicenseService.AddBatchOperationJob(batchJobInfo);

                    }
                    catch (Exception ex)
                    {

                        // Exceptions other than CommonException are recorded with error code 1 and
                        // the exception message. They are written through
                        // ManageRadioLicenseService rather than RadioLicenseService, and the loop
                        // continues.
                        BatchOperationJob batchJobInfo = new BatchOperationJob()
                        {
                            ErrorCode = 1,
                            ErrorMessage = ex.Message,
                            Parameters = string.Empty,
                            JobContainerUuid = this.JobContainerGuid,
                            JobDescription = eachRadioSummary.SerialNumber,

                            JobStatus = JobStatus.Error
                        };

                        // Add job to server batch op list
                        ServiceContainer.Instance.ManageRadioLicenseService.AddBatchOperationJob(batchJobInfo);

                    }
                    // Progress counts every radio that reached the recovery call, whatever its
                    // outcome.
                    i++;
                    ReportProgress(i);
                }
            }
        }
        #endregion

        #region Public Properties
        public override JobType Type
        {
            get { return JobType.RecoverCMSCLicense; }
        }

        public override string JobName
        {
            get { return Resources.JobType_RecoverCMSCLicense; }
        }


        #endregion
    }
}
