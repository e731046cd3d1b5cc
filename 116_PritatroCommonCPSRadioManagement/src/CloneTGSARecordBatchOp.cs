/*
 * Copies the site selection, queue priority and priority monitor values of one TGSA record onto
 * each other selected TGSA record, as a cancellable background batch job. The constructor builds
 * the field/value list once. OnDoWork sends that same list for every target and skips the source
 * by ID. It then pushes each returned record to the view cache as an updated item and reports
 * progress.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class CloneTGSARecordBatchOp : AbstractBatchOp<PCRManageSystemTGSAInfo>
    {
        #region Private Members

        /// <summary>
        /// Three field/value pairs built from the source. The same list instance is passed to every
        /// CloneTGSARecordFields call, with no change per target.
        /// </summary>
        private List<KeyValuePair<TGSARecordFieldType, object>> _SourceItemValue;

        private PCRManageSystemTGSAInfo _SourceItem;

        #endregion

        #region Public Method

        public CloneTGSARecordBatchOp(IList<PCRManageSystemTGSAInfo> sacRecords, PCRManageSystemTGSAInfo sourceItem)
        {
            this.SelectedItems = sacRecords;
            // One less than the selection, for the source record that OnDoWork skips by ID when it
            // is part of the selection.
            TotalItemCount = this.SelectedItems.Count - 1;
            _SourceItem = sourceItem;
            PrepareTGSARecordsValue(sourceItem);
        }

        #endregion

        #region Public Propertys

        public override JobType Type
        {
            get { return JobType.CloneTGSARecord; }
        }
        public override string JobName
        {
            get { return Resources.CloneTGSARecordsBatchJob; }
        }

        #endregion

        #region Protected Method

        /// <summary>
        /// Cancellation is checked before each target. Progress rises for every non-source target
        /// reached, whether or not the service exists or returns a record.
        /// </summary>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int complteCount = 0;
            ITGSARecordService proxyBatchServ = ServiceContainer.Instance.TGSARecordService;
            foreach (PCRManageSystemTGSAInfo targetTGSARecord in SelectedItems)
            {
                // Call cancel check function to deal with the cancel operation
                if (CancellationPending)
                {
                    return;
                }

                // Matching on ID keeps the source from being cloned onto itself; it also receives
                // no progress step.
                if (targetTGSARecord.ID == _SourceItem.ID)
                    continue;
                if (proxyBatchServ != null)
                {
                    TGSARecord currentTGSARecord = proxyBatchServ.CloneTGSARecordFields(JobContainerGuid, ModelConverter.ToServerModel(targetTGSARecord), _SourceItemValue);
                    if (currentTGSARecord != null)
                    { 
                        PCRManageSystemTGSAInfo clonedRecord = ModelConverter.ToUiModel(currentTGSARecord);
                        ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<PCRManageSystemTGSAInfo> { clonedRecord });
                    }
                }

                complteCount++;
                ReportProgress(complteCount);
            }
        }

        #endregion

        #region Private Method
        
        private void PrepareTGSARecordsValue(PCRManageSystemTGSAInfo sourceItem)
        {
            _SourceItemValue = new List<KeyValuePair<TGSARecordFieldType, object>>();

            // An empty site GUID is sent as null rather than Guid.Empty, the same way the SAC
            // clone job treats its GUID fields.
            if (sourceItem.TGSASiteSelUuid != System.Guid.Empty)
                _SourceItemValue.Add(new KeyValuePair<TGSARecordFieldType, object>(TGSARecordFieldType.TGSASiteSelUuid, sourceItem.TGSASiteSelUuid));
            else
                _SourceItemValue.Add(new KeyValuePair<TGSARecordFieldType, object>(TGSARecordFieldType.TGSASiteSelUuid, null));
            _SourceItemValue.Add(new KeyValuePair<TGSARecordFieldType, object>(TGSARecordFieldType.QueuePriority, sourceItem.QueuePriority));
            _SourceItemValue.Add(new KeyValuePair<TGSARecordFieldType, object>(TGSARecordFieldType.PriorityMonitor, sourceItem.PriorityMonitor));
        }

        #endregion
    }
}
