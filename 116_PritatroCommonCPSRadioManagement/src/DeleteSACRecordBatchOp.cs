/*
 * Deletes the selected SAC records one at a time through the SAC record service, reporting
 * progress after each item. Cancellation is checked before each item, and only records whose
 * delete returned true are removed from the view cache by their ID.
 */
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class DeleteSACRecordBatchOp : AbstractBatchOp<PCRManageSystemSACInfo>
    {
        public DeleteSACRecordBatchOp(IList<PCRManageSystemSACInfo> sacRecords)
        {
            SelectedItems = sacRecords;
        }

        public override JobType Type
        {
            get
            {
                return JobType.DeleteSacRecord;
            }
        }

        public override string JobName
        {
            get
            {
                return ResourceRepository.Resources.DeleteSACRecordsBatchJob;
            }
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {

            // Counts every processed item, failed deletes included, so progress still reaches
            // SelectedItems.Count when some deletes fail.
            var i = 0;
            foreach (var radio in SelectedItems)
            {
                // Records deleted before cancellation stay deleted.
                if (this.CancellationPending)
                {
                    return;
                }

                var service = ServiceContainer.Instance.SACRecordService;
                var result = false;
                // With no service, result stays false, so the item is counted but neither deleted
                // nor removed from the cache.
                if (service != null)
                {
                    result = service.DeleteSACRecord(JobContainerGuid, radio.ToServerModel());
                }
                if (result)
                {
                    // Requires radio.ID to be non-null; the cache is keyed by that ID.
                    ViewCacheNotifier.NotifyViewCacheDeleteItems<PCRManageSystemSACInfo>(new List<Guid>() { radio.ID.Value }); //notify to cache
                }
                i++;
                ReportProgress(i);
            }
        }
    }
}
