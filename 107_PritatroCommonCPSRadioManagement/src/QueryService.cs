using System;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;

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
            return ServerAccessor.MoveQuerysBatchOp(jobContainerUuid, queryGroup != null ? queryGroup.Uuid : null, query.Uuid, query.Name, null);
        }

        public string GenerateDefaultQueryName()
        {
            return ServerAccessor.GenerateDefaultQueryName();
        }

        public bool ValidateQueryName(string name, out string message)
        {
            message = null;
            if (string.IsNullOrWhiteSpace(name))
            {
                message = Resources.RMC_QueryName_Empty;
            }
            else if (ServerAccessor.IsQueryNameDuplicate(name.Trim()))
            {
                message = Resources.RMC_QueryName_Duplicate;
            }
            return message == null;
        }

        public QuerySummary SaveQuery(QuerySummary query, QueryNode rootNode, bool isNewQuery)
        {
            if (isNewQuery)
            {
                query.Uuid = Guid.Empty;
            }
            return ServerAccessor.AddQuery(query, rootNode, null);
        }

        public QueryGroup AddQueryGroup()
        {
            return ServerAccessor.AddQueryGroup();
        }

        public QuerySummary MoveQueryToQueryGroup(QuerySummary query, QueryGroup queryGroup)
        {
            return ServerAccessor.MoveQueryFromGroup(queryGroup != null ? queryGroup.Uuid : null, query.Uuid, null);
        }
    }
}
