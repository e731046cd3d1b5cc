/*
 * Deletes a list of queries one at a time on a background batch job, calling the query service for
 * each one and telling the view cache about every delete the service reports as done. A
 * CommonException from one query is stored as a failed job under this job's container, and the
 * loop moves on, so one bad query does not stop the rest.
 */
using System.Collections.Generic;
using System.ComponentModel;

using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class DeleteQueryBatchOp : AbstractBatchOp<Query>
    {
        public override JobType Type
        {
            get { return JobType.DeleteBatchQuery; }
        }

        public override string JobName
        {
            get { return Resources.DeleteQueriesJobName; }
        }

        public DeleteQueryBatchOp(IList<Query> queries)
        {
            SelectedItems = queries;
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // Counts every query handled, whether it succeeded or failed, so three queries report
            // 1, 2 and 3 even if the second throws.
            int progress = 0;

            foreach (var query in SelectedItems)
            {
                // Cancellation is checked before each query, so queries already deleted stay
                // deleted and the rest are left untouched.
                if (CancellationPending)
                {
                    return;
                }

                var service = ServiceContainer.Instance.QueryService;
                

                try
                {
                    var sucess = service.DeleteQuery(JobContainerGuid, RadioManagement.LocalService.ModelConverter.ToServerModel(query));
                    // A false result changes nothing: the view keeps the item and no failed job is
                    // written.
                    if (sucess)
                    {
                        // notify caller or other subscriber
                        ViewCacheNotifier.NotifyViewCacheDeleteItems<Query>(new List<System.Guid>{query.ID.Value});
                    }
                }
                catch (CommonException cex)
                {
                    // The failure record keeps the query name and the exception's code, message
                    // and any parameters, tagged with this job's container so it shows up with the
                    // batch results.
                    var failedJob = new BatchOperationJob
                    {
                        JobDescription = query.Name,
                        ErrorCode = (int)cex.ErrorCode,
                        ErrorMessage = cex.Message,
                        Parameters = cex.CommonExceptionData !=null? Common.CommonUtility.JobErrorParameterConverter.ConverterParameterArrayToString(cex.CommonExceptionData.Paramters):null,
                        JobStatus = JobStatus.Fail,
                        JobContainerUuid = JobContainerGuid
                    };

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
