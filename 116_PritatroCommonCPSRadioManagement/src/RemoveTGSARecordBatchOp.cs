/*
 * Deletes the selected TGSA records in batches. The batch size is the selection count divided by
 * 80, with a minimum of 1. Each batch goes to the service in one call, the IDs of the records it
 * returns are removed from the view cache, and progress is reported as the running number of items
 * sent.
 */
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class DeleteTGSARecordBatchOp : AbstractBatchOp<PCRManageSystemTGSAInfo>
    {
        public DeleteTGSARecordBatchOp(IList<PCRManageSystemTGSAInfo> tgsaRecords)
        {
            SelectedItems = tgsaRecords; 
        }

        public override JobType Type
        {
            get
            {
                return JobType.DeleteTgsaRecord;
            }
        }

        public override string JobName
        {
            get
            {
                return ResourceRepository.Resources.DeleteTGSARecordsBatchJob;
            }
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // Cancelling before the first batch does no work and reports no progress.
            if (this.CancellationPending)
            {
                return;
            }
            int i = 0;
            // For example, 250 items give a size of 3, so there are 83 batches of 3 and one of 1,
            // 84 in all; below 80 items, each batch holds one.
            int pageSize = SelectedItems.Count / 80;
            if (pageSize == 0)
            {
                pageSize = 1;
            }
            int j = 0;
            ITGSARecordService service = ServiceContainer.Instance.TGSARecordService;
            // With no service, nothing is deleted and no progress is reported.
            if (service != null)
            {
                //按批次进行删除
                var itemsToBeDeleted = SelectedItems.Skip(pageSize * j).Take(pageSize).ToList();
                while (itemsToBeDeleted.Count != 0)
                {
                    if (this.CancellationPending)
                    {
                        return;
                    }
                    // Only records the service returns are removed from the cache, so items it did
                    // not return stay visible.
                    var tgsaRecords = service.DeleteTGSARecords(this.JobContainerGuid, itemsToBeDeleted.ConvertAll(x => x.ToServerModel())); //do delete function action

                    if (tgsaRecords != null)
                    {
                        ViewCacheNotifier.NotifyViewCacheDeleteItems<PCRManageSystemTGSAInfo>(tgsaRecords.ConvertAll(x => x.ToUiModel()).Select(x => x.ID.Value).ToList());
                    }
                    j++;
                    // Counts every item sent, whether or not its delete succeeded.
                    i = i + itemsToBeDeleted.Count;
                    ReportProgress(i);

                    // Advances to the next slice; the loop ends once a slice comes back empty.
                    itemsToBeDeleted = SelectedItems.Skip(pageSize * j).Take(pageSize).ToList();
                }

            }
        }
    }
}
