using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using ASK.Interface;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.IO.Compression;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    /// <summary>
    /// Submit CMSC License Assignment BatchOperation Class
    /// </summary>
    public class SubmitCMSCLicenseAssignmentBatchOp : AbstractBatchOp<RadioBase>
    {
        /// <summary>
        /// Optional per-radio key selections, keyed by radio serial number; null means no radio has
        /// a selection.
        /// </summary>
        private Dictionary<string, ISystemKeyData> askSelections;
        private int featureType;
        private List<RadioBase> targetRadios;
        private List<EIDDetail> selectedEidDetail;

        /// <summary>
        /// Get Or Set Target device.
        /// </summary>
        public List<RadioBase> TargetRadios
        {
            get { return targetRadios; }
            set { targetRadios = value; }
        }

        /// <summary>
        /// The same EID detail list is sent for every radio, and its AvailableCount values are
        /// changed while the job runs.
        /// </summary>
        public List<EIDDetail> SelectedEidDetail
        {
            get { return selectedEidDetail; }
            set { selectedEidDetail = value; }
        }

        /// <summary>
        /// Submit license assignment job constructor, should not be used.
        /// </summary>
        public SubmitCMSCLicenseAssignmentBatchOp()
        { }

        /// <summary>
        /// Submit license assignment job constructor.
        /// </summary>
        /// <param name="targetRadios">Target Radios.</param>
        /// <param name="selectedEidDetail">Selected EID Detail</param>
        /// <param name="userSelectedKeys">ASK UserSelectedKeys</param>
        /// <param name="featureType">Feature Type(Install, Extend, Revoke, Uninstall)</param>
        public SubmitCMSCLicenseAssignmentBatchOp(List<RadioBase> targetRadios, List<EIDDetail> selectedEidDetail, Dictionary<string, ISystemKeyData> userSelectedKeys = null, int featureType = 0)
        {
            this.TargetRadios = targetRadios;
            this.SelectedEidDetail = selectedEidDetail;
            // SelectedItems and TargetRadios start as the same list, while OnDoWork iterates
            // TargetRadios.
            this.SelectedItems = targetRadios;
            this.askSelections = userSelectedKeys;
            this.featureType = featureType;
        }

        /// <summary>
        /// Submit license assignment Job Type
        /// </summary>
        public override JobType Type
        {
            get { return JobType.AssignA6SLicense; }
        }

        /// <summary>
        /// Submit license assignment Job Name
        /// </summary>
        public override string JobName
        {
            get { return Resources.JobType_SubmitLicenseAssignment; }
        }

        /// <summary>
        /// Do work
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // Counts radios that have been processed, whether they succeeded or failed, so
            // progress still moves on after an error.
            int count = 0;
            foreach (var rd in this.TargetRadios)
            {
                //is work cancelled? exit function
                if (CancellationPending)
                {
                    // Cancellation is checked only between radios, so a radio already submitted is
                    // not rolled back and later radios get no job record.
                    return;
                }
                try
                {
                    {
                        Server.EntityModel.GenericModel.CFSUpdateResult cFSResult = null;
                        cFSResult = ConfigModeWork(rd);
                        // A null result is caught only by the debug assert; in a release build it
                        // goes on to the notifier.
                        Debug.Assert(cFSResult != null);
                        ViewCacheNotifier.CFSNotifyViewCacheLicenseChanged(cFSResult, true);
                    }
                }
                #region Catch Exceptions
                //EID is null, return Not_Assigned_LOCAL: 2301
                catch (CommonException rce)
                {
                    // Not_Assigned_LOCAL is recorded as a completed job with no error code, not as
                    // a failure.
                    if (rce.ErrorCode == ErrorCode.Not_Assigned_LOCAL)
                    {
                        //Add Job Link to Submit Job
                        BatchOperationJob job = new BatchOperationJob
                        {
                            JobContainerUuid = JobContainerGuid,
                            JobDescription = rd.SerialNumber,
                            JobStatus = JobStatus.Completed,
                            ErrorCode = null //current operation is success
                        };
                        ServiceContainer.Instance.RadioLicenseService.AddBatchOperationJob(job);
                    }
                    //normal exceptions, display error message
                    else
                    {
                        BatchOperationJob job = new BatchOperationJob
                        {
                            JobContainerUuid = JobContainerGuid,
                            JobDescription = rd.SerialNumber,
                            JobStatus = JobStatus.Error,
                            ErrorCode = (int)rce.ErrorCode,
                            ErrorMessage = rce.Message
                        };

                        // Parameters stay unset when the exception has no extra data.
                        if (rce.CommonExceptionData != null)
                        {
                            //if there are some contents which has special characters ("/ \ < > | * ? : ) 
                            //we can not add them to error job. because file system not allowed these special chars.
                            job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(rce.CommonExceptionData.Paramters);
                        }

                        ServiceContainer.Instance.RadioLicenseService.AddBatchOperationJob(job);
                    }
                }
                //if other exception, show general error message.
                catch (Exception ex)
                {
                    BatchOperationJob job = new BatchOperationJob
                    {
                        ErrorCode = 1,// GENERAL ERROR IN TASK  (1)
                        ErrorMessage = ex.Message,
                        Parameters = string.Empty,
                        JobDescription = rd.SerialNumber,
                        JobContainerUuid = JobContainerGuid,
                        JobStatus = JobStatus.Error
                    };

                    // Unexpected exceptions use general error code 1 and are recorded through
                    // ManageRadioLicenseService, not RadioLicenseService.
                    ServiceContainer.Instance.ManageRadioLicenseService.AddBatchOperationJob(job);
                }
                #endregion
                finally
                {
                    // This runs for every radio after success or any failure, so each selected EID
                    // gets one AvailableCount added per radio processed. For example, three radios
                    // give +3.
                    foreach (EIDDetail item in this.selectedEidDetail)
                    {
                        item.AvailableCount++;
                    }
                }
                //count add
                count++;
                //report progress
                ReportProgress(count);
            }
        }

        /// <summary>
        /// Submit license assignment work
        /// </summary>
        /// <param name="rd"></param>
        /// <returns></returns>
        private Server.EntityModel.GenericModel.CFSUpdateResult ConfigModeWork(RadioBase rd)
        {
            //create service stub
            IManageRadioLicenseService service = ServiceContainer.Instance.ManagePCRCMSCLicenseService;
            Server.EntityModel.GenericModel.CFSUpdateResult result;
            // A key selection is passed only when one exists for this radio's serial number;
            // otherwise null is sent.
            if (this.askSelections != null && this.askSelections.Keys.Contains(rd.SerialNumber))
                result = service.SubmitLicenseAssignment(this.SelectedEidDetail, rd, this.JobContainerGuid, this.askSelections[rd.SerialNumber]);
            else
                result = service.SubmitLicenseAssignment(this.SelectedEidDetail, rd, this.JobContainerGuid, null);

            return result;
        }
    }
}
