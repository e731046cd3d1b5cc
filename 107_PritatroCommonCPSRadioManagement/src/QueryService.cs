using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The data mining queries through the server's batch operations; the query's name is the
    /// job's description.
    /// </summary>
    public class QueryService : ServiceBase, IQueryService
    {
        public QueryService(IServerAccessor serverAccessor)
            : base(serverAccessor)
        {
        }

        public bool DeleteQuery(Guid jobContainerUuid, QuerySummary query)
        {
            return ServerAccessor.DeleteQueryBatchOp(jobContainerUuid, query.Uuid, query.Name, null);
        }

        public QuerySummary MoveQueryToGroupBatch(Guid jobContainerUuid, QuerySummary query, QueryGroup queryGroup)
        {
            return ServerAccessor.MoveQuerysBatchOp(jobContainerUuid, queryGroup != null ? (Guid?)queryGroup.Uuid : null, query.Uuid, query.Name, null);
        }
    }
}
