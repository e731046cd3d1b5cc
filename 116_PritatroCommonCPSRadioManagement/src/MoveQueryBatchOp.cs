/*
 * Moves each selected query into TargetGroup, or out of any group when TargetGroup is null, with
 * one service call per query on a background batch job. A successful move returns a query summary,
 * which is converted and sent to the view cache as an update. A CommonException becomes a failed
 * job in this job's container, and the loop goes on.
 */
using System.Collections.Generic;
using System.ComponentModel;

using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class MoveQueryBatchOp : AbstractBatchOp<Query>
    {
        /// <summary>
        /// Null stands for no group: the queries are then detached from their current group.
        /// </summary>
        private UIModels.QueryGroup TargetGroup;

       
        public MoveQueryBatchOp(IList<Query> queries, UIModels.QueryGroup targetGroup)
        {
            this.SelectedItems = queries;
            this.TargetGroup = targetGroup;
        }

        public override JobType Type
        {
            get { return JobType.MoveBatchQuery; }
        }

        public override string JobName
        {
            get { return Resources.MoveQueriesJobName; }
        }

        public override bool IsSafe
        {
            get { return true; }
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int progress = 0;

            foreach (var query in SelectedItems)
            {
                if (CancellationPending)
                {
                    return;
                }

                var service = ServiceContainer.Instance.QueryService;
                QuerySummary queryModel = null;

                try
                {
                    // move query to different group
                    if (query.CurentGroup.ID == null && TargetGroup == null)
                    {
                        continue;
                    }
                    else if (TargetGroup != null)
                    {
                        queryModel = service.MoveQueryToGroupBatch(JobContainerGuid, RadioManagement.LocalService.ModelConverter.ToServerModel(query), RadioManagement.LocalService.ModelConverter.ToServerModel(TargetGroup));
                    }
                    else if (TargetGroup == null && query.CurentGroup.ID != null)
                    {
                        queryModel = service.MoveQueryToGroupBatch(JobContainerGuid, RadioManagement.LocalService.ModelConverter.ToServerModel(query), null);
                    }

                    // A null summary means nothing reaches the view cache for this query, though
                    // the query is still counted as progress.
                    if (queryModel != null)
                    {
                        var uiModel = RadioManagement.LocalService.ModelConverter.ToUiModel(queryModel);
                        // notify caller or other subscriber
                        ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<Query>{uiModel});
                    }
                }
                catch (CommonException cex)
                {
                    var failedJob = new BatchOperationJob
                    {
                        JobDescription = query.Name,
                        ErrorCode = (int)cex.ErrorCode,
                        ErrorMessage = cex.Message,
                        Parameters = cex.CommonExceptionData !=null? Common.CommonUtility.JobErrorParameterConverter.ConverterParameterArrayToString(cex.CommonExceptionData.Paramters):null,
                        JobStatus = JobStatus.Fail,
                        JobContainerUuid = JobContainerGuid
                    };

                    // Failures are stored through the same query service that made the move, and
                    // they are counted toward progress so the total still matches the number of
                    // queries handled.
                    service.AddBatchOperationJob(failedJob);
                    progress++;
                    ReportProgress(progress);
                    continue;
                }

                progress++;
                ReportProgress(progress);
            }
        }

       
    }
}
