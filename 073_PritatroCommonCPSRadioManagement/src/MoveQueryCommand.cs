/*
 * Moves a query into another query group, or out of any group, through the query service. The
 * destination is read from paras[2]. A group without an ID is treated as no group, and null is
 * passed to MoveQueryToQueryGroup. The summary the service returns updates the view cache and is
 * copied into the caller's query object.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using QueryGroup = Pritatro.CommonCPS.RadioManagement.UIModels.QueryGroup;
using Pritatro.CommonCPS.RadioManagement.LocalService;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class MoveQueryCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            Query query = paras[0] as Query;
            QueryGroup destinationQueryGroup = paras[2] as QueryGroup;

            // A destination without an ID is handled the same as no destination.
            if (destinationQueryGroup != null && !destinationQueryGroup.ID.HasValue)
            {
                destinationQueryGroup = null;
            }

            IQueryService queryService = ServiceContainer.Instance.QueryService;

            Query updateToQuery = null;
            QuerySummary s = null;

            if (destinationQueryGroup != null && destinationQueryGroup.ID.HasValue)
            {
                s = queryService.MoveQueryToQueryGroup(ModelConverter.ToServerModel(query), ModelConverter.ToServerModel(destinationQueryGroup));
                updateToQuery = ModelConverter.ToUiModel(s);
            }
            else
            {
                s = queryService.MoveQueryToQueryGroup(ModelConverter.ToServerModel(query), null);
                updateToQuery = ModelConverter.ToUiModel(s);
            }

            // Both the view cache and the passed-in query receive the server's updated version.
            ViewCacheNotifier.NotifyViewCacheUpdateItems<Query>(new List<Query>() { updateToQuery });

            query.CopyFrom(updateToQuery);
            return null;
        }
    }
}
