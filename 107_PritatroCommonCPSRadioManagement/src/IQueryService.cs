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
    }
}
