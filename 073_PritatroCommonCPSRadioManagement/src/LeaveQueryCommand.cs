/*
 * Handles the choice made when leaving the query editor: save, save as, or discard. ExecuteCmd
 * picks a path from the option and from whether the query is new, then sets IsConfirm on the
 * confirmation context. At the end it clears the query's IsOpening flag. Saving goes through
 * AddOrSaveQuery, which converts the condition tree and the summary to server models and saves
 * them. It then clears the new and dirty state and tells the view cache about an added or updated
 * query. ExecuteCmd returns the saved query, or null when nothing was saved.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.LocalService;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class LeaveQueryCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            Query result = null;
            LeaveQueryEditorConfirmationContext ctx = paras[0] as LeaveQueryEditorConfirmationContext;
            QueryCondition rootNode = ctx.QueryEditorContext.RootQueryCondition;

            // Saving a new query first asks for a name: TempQueryName is cleared and errors are
            // cleaned, then the name field is prefilled with the current name before the naming
            // dialog opens.
            if (ctx.Option == LeaveQueryEditorOption.Save && ctx.QueryEditorContext.IsNewQuery)
            {
                ctx.QueryEditorContext.TempQueryName = null;

                ctx.QueryEditorContext.CleanErrors();

                IQueryService queryService = ServiceContainer.Instance.QueryService;
                ctx.QueryEditorContext.TempQueryName = ctx.QueryEditorContext.Query.Name;
                Interaction.ShowSetQueryNameDialog(ctx.QueryEditorContext);

                // If the dialog does not succeed, IsConfirm is false and nothing is saved.
                if (ctx.QueryEditorContext.SetQuerynameSuccess)
                {
                    result = AddOrSaveQuery(ctx.QueryEditorContext, true);
                    ctx.IsConfirm = true;
                }
                else
                {
                    ctx.IsConfirm = false;
                }
            }
            else if (ctx.Option == LeaveQueryEditorOption.SaveAs)
            {
                IQueryService queryService = ServiceContainer.Instance.QueryService;
                String validateMessage;
                // Save As checks the name already in TempQueryName and throws the validation
                // message if it is rejected.
                if (!queryService.ValidateQueryName(ctx.QueryEditorContext.TempQueryName, out validateMessage))
                {
                    throw new CommonException(validateMessage);
                }

                result = AddOrSaveQuery(ctx.QueryEditorContext, true);
                ctx.IsConfirm = true;
            }
            else if (ctx.Option == LeaveQueryEditorOption.Save && !ctx.QueryEditorContext.IsNewQuery)
            {
                // An existing query is saved in place under its current name.
                result = AddOrSaveQuery(ctx.QueryEditorContext, false);
                ctx.IsConfirm = true;
            }
            else if (ctx.Option == LeaveQueryEditorOption.Discard)
            {
                // Discarding only clears the dirty flag; the in-memory tree is not reverted here.
                ctx.QueryEditorContext.RootQueryCondition.DirtyFlag = false;
                ctx.IsConfirm = true;
            }

            // Runs for every option, including a cancelled naming dialog.
            ctx.QueryEditorContext.Query.IsOpening = false;
            return result;
        }

        /// <summary>
        /// isNewQuery decides between saving as new, with the TempQueryName name and an empty Uuid,
        /// and saving over the existing record.
        /// </summary>
        internal Query AddOrSaveQuery(QueryEditorContext context, bool isNewQuery)
        {
            IQueryService queryService = ServiceContainer.Instance.QueryService;
            QueryCondition conditionNodeRoot = context.RootQueryCondition;
            QueryNode queryNodeRoot = DataMiningModelConverter.ToServerModel(conditionNodeRoot);
            Query currentQuery = context.Query;
            Query updatedResultQuery = null;
            try
            {
                if (isNewQuery)
                {
                    QuerySummary q = ModelConverter.ToServerModel(currentQuery);
                    q.Name = context.TempQueryName;
                    q.Uuid = Guid.Empty;
                    updatedResultQuery = ModelConverter.ToUiModel(queryService.SaveQuery(q, queryNodeRoot, isNewQuery));
                }
                else
                {
                    QuerySummary q = ModelConverter.ToServerModel(currentQuery);
                    updatedResultQuery = ModelConverter.ToUiModel(queryService.SaveQuery(q, queryNodeRoot, isNewQuery));
                }

                // After a successful save the editor treats the query as existing and unchanged,
                // so a later Save takes the update path.
                context.IsNewQuery = false;
                context.RootQueryCondition.DirtyFlag = false;

                if (isNewQuery)
                {
                    ViewCacheNotifier.NotifyViewCacheAddItems<Query>(new List<Query>() { updatedResultQuery });
                }
                else
                {
                    ViewCacheNotifier.NotifyViewCacheUpdateItems<Query>(new List<Query>() { updatedResultQuery });
                }
            }
            catch (CommonException ex)
            {
                // A NotFound error from the save means the query no longer exists and is reported
                // with the query-deleted resource message; other errors are rethrown unchanged.
                if (ex.ErrorCode == CommonErrorCode.NotFound)
                {
                    throw new CommonException(Resources.RMC_QueryHasBeenDeleted);
                }
                else
                {
                    throw;
                }
            }

            return updatedResultQuery;
        }
    }
}
