/*
 * Adds a list of TGSA records to a system in chunks through the TGSA record service, as a
 * cancellable background batch job. OnDoWork cuts the selection into roughly 80 slices and sends
 * each slice with the job container GUID and the system UUID. It pushes the returned server
 * records into the view cache as UI models and reports the running count of items sent. A null
 * reply ends the job. A reply shorter than its slice also ends it and records a failure job with
 * the service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class AddTGSARecordBatchOp : AbstractBatchOp<PCRManageSystemTGSAInfo>
    {
        #region Private Members

        /// <summary>
        /// System UUID passed with every AddTGSARecords call; the constructor sets it once.
        /// </summary>
        private Guid systemUUID;

        #endregion

        #region Public Method

        public AddTGSARecordBatchOp(IList<PCRManageSystemTGSAInfo> tgsaRecords, Guid sysUUID)
        {
            SelectedItems = tgsaRecords;
            systemUUID = sysUUID;
        }

        #endregion

        #region Public Propertys

        public override JobType Type
        {
            get { return JobType.AddTGSARecord; }
        }
        public override string JobName
        {
            get { return Resources.AddTGSARecordsBatchJob; }
        }

        #endregion

        #region Protected Method

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // Call cancel check function to deal with the cancel operation
            if (CancellationPending) return;
            int tmpAddingCount = 0;
            // Integer division aims at about 80 slices. 400 items give 5 per slice and 80 calls;
            // 403 give 5 per slice and 81 calls, with 3 in the last. Under 80 items the result is
            // 0, raised to 1 below, so each item is sent on its own.
            int tgsaRecordBatchSize = SelectedItems.Count / 80;
            if (tgsaRecordBatchSize == 0)
            {
                tgsaRecordBatchSize = 1;
            }
            int counterHelper = 0;
            ITGSARecordService proxyBatchServ = ServiceContainer.Instance.TGSARecordService;
            if (proxyBatchServ != null)
            {
                var currentTGSARecords = SelectedItems.Skip(tgsaRecordBatchSize * counterHelper).Take(tgsaRecordBatchSize).ToList();

                // Skip/Take yields an empty list once the slices run past the end, and that ends
                // the loop. An empty selection sends nothing and reports no progress.
                while (currentTGSARecords.Count != 0)
                {
                    // Call cancel check function to deal with the cancel operation
                    if (CancellationPending) return;

                    List<TGSARecord> addedTGSARecords = proxyBatchServ.AddTGSARecords(JobContainerGuid,
                        currentTGSARecords.ConvertAll(x => ModelConverter.ToServerModel(x)), systemUUID);
                    // A null reply stops the job without a failure job and without reporting
                    // progress for this slice.
                    if (addedTGSARecords == null)
                    {
                        break;
                    }
                    ViewCacheNotifier.NotifyViewCacheAddItems(addedTGSARecords.ConvertAll(x => ModelConverter.ToUiModel(x)));
                    // Records the service did return are already in the view cache before this
                    // check. A short count logs a failure job under this job's container GUID and
                    // stops, so later slices are not sent.
                    if (addedTGSARecords.Count != currentTGSARecords.Count)
                    {
                        CommonException ce = new CommonException(CommonErrorCode.TGSARecordOperationFailException, "Can't add more than 40000 TGSA Records");
                        string[] paras = null;
                        if (ce.CommonExceptionData != null) paras = ce.CommonExceptionData.Paramters;
                        string jobName = string.Format(CultureInfo.CurrentCulture, "Add {0} TGSA record(s)", SelectedItems.Count);
                        BatchOperationJob job = BatchOpUtility.CreateFailureJob(JobContainerGuid, jobName, ce.ErrorCode, paras);
                        proxyBatchServ.AddBatchOperationJob(job);
                        break;
                    }

                    //Update the progress with the processed item number.
                    counterHelper++;
                    // The count grows by the slice size sent, not by the number of records the
                    // service returned.
                    tmpAddingCount += currentTGSARecords.Count;
                    currentTGSARecords = SelectedItems.Skip(tgsaRecordBatchSize * counterHelper).Take(tgsaRecordBatchSize).ToList();
                    ReportProgress(tmpAddingCount);
                }
            }
        }

        #endregion
    }
}
