/*
 * Saves a copy of an existing query under the name held in the context's TempQueryName. The
 * original's condition tree is fetched by query ID. The summary is converted, renamed, validated
 * and given an empty Uuid, then both are saved as a new query. The view cache is then told about
 * the added query.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.LocalService;



namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class CopyQueryCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            QueryEditorContext context = paras[0] as QueryEditorContext;

            Query originalQuery = context.Query;

            IQueryService queryService = ServiceContainer.Instance.QueryService;

            QueryCondition rootNode = ConfigEditorServiceFactory.Instance.GetQueryCondition(originalQuery.ID);

            // Without a stored condition tree there is nothing to copy, so the command fails with
            // KeyValueNotFound.
            if (rootNode == null)
            {
                throw new Pritatro.Common.CustomException.CommonException(CommonErrorCode.KeyValueNotFound);
            }

            QuerySummary q = ModelConverter.ToServerModel(originalQuery);
            q.Name = context.TempQueryName;

            String validateMessage;
            // Name validation runs before anything is saved, and its message becomes the exception
            // text on failure.
            if (!queryService.ValidateQueryName(q.Name, out validateMessage))
            {
                throw new CommonException(validateMessage);
            }

            // An empty Uuid together with the true flag on SaveQuery stores this as a new query,
            // the same way LeaveQueryCommand.AddOrSaveQuery saves new queries.
            q.Uuid = Guid.Empty;
            QueryNode queryNodeRoot = DataMiningModelConverter.ToServerModel(rootNode);

            Query updateResultservice = ModelConverter.ToUiModel(queryService.SaveQuery(q, queryNodeRoot, true));

            ViewCacheNotifier.NotifyViewCacheAddItems<Query>(new List<Query>() { updateResultservice });

            return null;
        }
    }
}
