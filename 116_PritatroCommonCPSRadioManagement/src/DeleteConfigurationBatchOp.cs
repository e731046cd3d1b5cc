/*
 * Deletes a list of UI configurations one at a time through the shared configuration service,
 * passing along the sets each configuration shares. It then tells the view cache to drop each
 * configuration the service reports as deleted. The base batch job supplies SelectedItems,
 * JobContainerGuid, cancellation and progress reporting; the constructor fills SelectedItems and
 * OnDoWork walks it in order.
 */
using Pritatro.CommonCPS.Server.CommonDBConstants;
namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    using Pritatro.CommonCPS.RadioManagement.SharedServices;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;

    /// <summary>
    /// 删除Configuration批操作。
    /// </summary>
    public class DeleteConfigurationBatchOp : AbstractBatchOp<Configuration>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteConfigurationBatchOp" /> class. 
        /// Gets or sets 构建批量删除Configuration对象
        /// </summary>
        /// <param name="configList">configuration List.</param>
        public DeleteConfigurationBatchOp(IList<Configuration> configList)
        {
            // Assigns the caller's list itself rather than a ToList copy as the items OnDoWork
            // will walk.
            this.SelectedItems = configList;
        }

        /// <summary>
        /// Gets 返回Job类型
        /// </summary>
        public override JobType Type
        {
            get { return JobType.DELETE_CONFIGURATION_BATCH_OP; }
        }

        /// <summary>
        /// Gets 返回Job名称
        /// </summary>
        public override string JobName
        {
            get { return Resources.DeleteConfiguration; }
        }

        /// <summary>
        /// Gets 判断删除Configuration是否是安全的
        /// </summary>
        public override bool IsSafe
        {
            // Such actions are safe actions
            get { return true; }
        }

        /// <summary>
        /// 删除Configuration。
        /// </summary>
        /// <param name="e">代表要删除的Configuration的信息的参数</param>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int totalCount = 0;

            foreach (Configuration conf in this.SelectedItems)
            {
                // Cancellation is checked before each item, so an item already sent to the service
                // is finished; the rest are skipped and no further progress is reported.
                if (this.CancellationPending)
                {
                    return;
                }

                // Collects the ids of the sets this configuration shares so the service receives
                // them together with the configuration entity.
                List<string> entityIds = ConfigEditorService.GetShareableSets(conf);
                bool result = ServiceContainer.Instance.ConfigurationService.DeleteConfiguration(this.JobContainerGuid, conf.ToEntity(),entityIds);

                // Only a true result updates the cache; a false result leaves the item in view but
                // still counts toward progress.
                if (result)
                {
                    List<Guid> deletedConf = new List<Guid>() { conf.ID.Value };
                    ViewCacheNotifier.NotifyViewCacheDeleteItems<Configuration>(deletedConf);
                }

                // Progress is the count of items handled, deleted or not: with three items and the
                // second failing, the reports are 1, 2, 3.
                totalCount++;

                // refresh progress bar
                this.ReportProgress(totalCount);
            }
        }
    }
}
