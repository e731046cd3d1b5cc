using Pritatro.CommonCPS.Server.CommonDBConstants;
namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    using Pritatro.CommonCPS.RadioManagement.SharedServices;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.ResourceRepository;

    /// <summary>
    /// 删除Set批操作。
    /// </summary>
    public class DeleteTelePortSetBatchOp : AbstractBatchOp<Set>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteTelePortSetBatchOp" /> class.
        /// Gets or sets 代表要删除的TelePortSet列表。
        /// </summary>
        /// <param name="setList">set列表</param>
        public DeleteTelePortSetBatchOp(IList<Set> setList)
        {
            this.SelectedItems = setList;
        }

        /// <summary>
        /// Gets 返回Job类型
        /// </summary>
        public override JobType Type
        {
            get { return JobType.DELETE_TELEPORT_SET_BATCH_OP; }
        }

        /// <summary>
        /// Gets 返回Job名称
        /// </summary>
        public override string JobName
        {
            get { return Resources.DeleteSetBatchJob; }
        }

        /// <summary>
        /// Gets  判断删除TelePortSetKey是否是安全的
        /// </summary>
        public override bool IsSafe
        {
            // Such actions are safe actions
            get { return true; }
        }

        /// <summary>
        /// 删除TelePortSet。
        /// </summary>
        /// <param name="e">代表要删除的TelePortSet的信息的参数</param>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int totalCount = 0;

            foreach (Set set in this.SelectedItems)
            {
                // Sets already deleted before cancellation stay deleted.
                if (this.CancellationPending)
                {
                    return;
                }

                var recordSummary = set.ToEntity();
                bool result = ServiceContainer.Instance.ConfigurationService.DeleteTelePortSet(this.JobContainerGuid, recordSummary);

                // Only sets the service reports as deleted are removed from the cache; set.ID must
                // have a value here.
                if (result)
                {
                    ViewCacheNotifier.NotifyViewCacheDeleteItems<Set>(new List<Guid>() { set.ID.Value });
                }

                // Progress counts every set tried, deleted or not.
                totalCount++;

                // refresh progress bar
                this.ReportProgress(totalCount);
            }
        }
    }
}
