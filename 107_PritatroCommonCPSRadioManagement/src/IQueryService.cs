using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The data mining queries kept on the server.
    /// </summary>
    public interface IQueryService : IService
    {
        /// <summary>
        /// Deletes the query as a job of the batch; whether the server deleted it.
        /// </summary>
        bool DeleteQuery(Guid jobContainerUuid, QuerySummary query);

        /// <summary>
        /// Moves the query into the group, or out of any group when the group is null, as a job
        /// of the batch; the query as the server keeps it afterwards.
        /// </summary>
        QuerySummary MoveQueryToGroupBatch(Guid jobContainerUuid, QuerySummary query, QueryGroup queryGroup);

        /// <summary>
        /// A name for a new query that no query has yet, as the server makes it.
        /// </summary>
        string GenerateDefaultQueryName();

        /// <summary>
        /// Whether the name may name a query: not empty and no other query's; otherwise the
        /// message says why.
        /// </summary>
        bool ValidateQueryName(string name, out string message);

        /// <summary>
        /// Stores the query with its condition tree; a query with an empty Uuid is added as a new
        /// one. The query as the server keeps it afterwards.
        /// </summary>
        QuerySummary SaveQuery(QuerySummary query, QueryNode rootNode, bool isNewQuery);

        /// <summary>
        /// Moves the query into the group, or out of any group when the group is null.
        /// </summary>
        QuerySummary MoveQueryToQueryGroup(QuerySummary query, QueryGroup queryGroup);
    

        /// <summary>
        /// A new, empty query group as the server keeps it.
        /// </summary>
        QueryGroup AddQueryGroup();
    }
}
