/*
 * Deletes keys of several kinds in one batch job. For each key it picks the service that matches
 * the key's runtime type, converts the key to the server model and asks that service to delete it.
 * On success it removes the key's matrix uuid from the view cache under the same concrete type.
 * GetKeyService and the type chain in OnDoWork test the same four key types in the same order, so
 * a new key type has to be added to both.
 */
using Pritatro.CommonCPS.Server.CommonDBConstants;
namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    using Pritatro.CommonCPS.RadioManagement.LocalService;
    using Pritatro.CommonCPS.RadioManagement.SharedServices;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.ResourceRepository;

    /// <summary>
    /// 删除Key批操作。
    /// </summary>
    public class DeleteKeyBatchOp : AbstractBatchOp<PCRKeyBase>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteKeyBatchOp" /> class.
        /// Gets or sets 代表要删除的Key列表。
        /// </summary>
        /// <param name="keys">Key列表</param>
        public DeleteKeyBatchOp(IList<PCRKeyBase> keys)
        {
            // ToList makes a copy, so later changes to the caller's list do not change which keys
            // this job deletes.
            this.SelectedItems = keys.ToList();
        }

        /// <summary>
        /// Gets 返回Job类型
        /// </summary>
        public override JobType Type
        {
            get { return JobType.DELETE_KEY_BATCH_OP; }
        }

        /// <summary>
        /// Gets 返回Job名称
        /// </summary>
        public override string JobName
        {
            get { return Resources.DeleteKeysBatchJob; }
        }

        /// <summary>
        /// Gets 判断删除Key是否是安全的
        /// </summary>
        public override bool IsSafe
        {
            // Such actions are safe actions
            get { return true; }
        }

        /// <summary>
        /// 删除Key。
        /// </summary>
        /// <param name="e">代表要删除的Key的信息的参数</param>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int totalCount = 0;

            foreach (PCRKeyBase key in this.SelectedItems)
            {
                // Checked before each key; once set, the remaining keys are neither deleted nor
                // counted.
                if (this.CancellationPending)
                {
                    return;
                }

                // A key of none of the four known types gets a null service, so it is not deleted
                // and result stays false, but it still counts toward progress.
                IKeyService keyService = this.GetKeyService(key);
                bool result = false;
                if (keyService != null)
                {
                    result = keyService.DeleteMatrixKey(this.JobContainerGuid, ModelConverter.ToServerModel(key));
                }

                // The cache notice is typed by the concrete key class. A true result can only come
                // from a key of one of the four types, and the is checks run in the same order as
                // in GetKeyService, so a deleted key always matches one of these branches.
                if (result)
                {
                    if (key is PCROTAPKey)
                    {
                        ViewCacheNotifier.NotifyViewCacheDeleteItems<PCROTAPKey>(new List<Guid> { key.MatrixKeyUuid });
                    }
                    else if (key is PCRPrivacyKey)
                    {
                        ViewCacheNotifier.NotifyViewCacheDeleteItems<PCRPrivacyKey>(new List<Guid> { key.MatrixKeyUuid });
                    }
                    else if (key is PCRRASKey)
                    {
                        ViewCacheNotifier.NotifyViewCacheDeleteItems<PCRRASKey>(new List<Guid> { key.MatrixKeyUuid });
                    }
                    else if (key is PCRSymmetricKey)
                    {
                        ViewCacheNotifier.NotifyViewCacheDeleteItems<PCRSymmetricKey>(new List<Guid> { key.MatrixKeyUuid });
                    }
                }

                // Counts every key handled, success or not; five keys with one unknown type still
                // report 1 through 5.
                totalCount++;

                // refresh progress bar
                this.ReportProgress(totalCount);
            }
        }

        /// <summary>
        /// 获取Service。
        /// </summary>
        /// <param name="key">扩展基类</param>
        /// <returns>返回Service对象</returns>
        private IKeyService GetKeyService(PCRKeyBase key)
        {
            // The first matching is check wins, so if one key class derives from another, the
            // order here and in OnDoWork decides which service and cache type it gets.
            if (key is PCROTAPKey)
            {
                return ServiceContainer.Instance.OTAPKeyService;
            }
            else if (key is PCRPrivacyKey)
            {
                return ServiceContainer.Instance.PrivacyKeyService;
            }
            else if (key is PCRRASKey)
            {
                return ServiceContainer.Instance.RASKeyService;
            }
            else if (key is PCRSymmetricKey)
            {
                return ServiceContainer.Instance.SymmetricKeyService;
            }

            // Null tells OnDoWork that no service fits this key, and the key is then skipped.
            return null;
        }
    }
}
