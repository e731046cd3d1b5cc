/*
 * Starts a new query: it builds an editor context holding a fresh query with an empty root
 * condition. The query is named by the query service and placed in the group passed as the first
 * argument. The user then picks a query type in a dialog. Only when one is chosen is a first
 * condition added and the query editor shown. The context is returned in both cases, so a caller
 * can read IsQueryTypeChose to tell whether the query was started.
 */
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class AddQueryCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            return true;
        }
        protected override object ExecuteCmd(params object[] paras)
        {
            QueryEditorContext queryEditorContext = new QueryEditorContext();
            IQueryService queryService = Pritatro.CommonCPS.RadioManagement.SharedServices.ServiceContainer.Instance.QueryService;

            queryEditorContext.Query = new Query();
            queryEditorContext.Query.Name = queryService.GenerateDefaultQueryName();
            // An argument that is not a QueryGroup leaves the group null instead of failing the
            // cast.
            queryEditorContext.Query.CurentGroup = paras[0] as QueryGroup;
            queryEditorContext.RootQueryCondition = new QueryCondition();
            // The root joins nothing, as the root of a saved query read back has None.
            queryEditorContext.RootQueryCondition.AndOr = Server.EntityModel.AndOR.None;
            queryEditorContext.RootQueryCondition.NodeListForUI = new ObservableCollection<QueryCondition>();
            queryEditorContext.RootQueryCondition.ChildNodeList = new List<QueryCondition>();
            queryEditorContext.Query.IsOpening = true;
            queryEditorContext.IsNewQuery = true;
            // A new query starts dirty, unlike an opened one, whose flag starts false.
            queryEditorContext.RootQueryCondition.DirtyFlag = true;

            InteractionFactory.GetInstance().ShowChooseQueryTypeDialog(queryEditorContext);

            if (queryEditorContext.IsQueryTypeChose)
            {
                // The first condition, of the chosen type, is added before the editor opens on it.
                AddQueryConditionCommand addQueryConditformAndionCommand = new AddQueryConditionCommand();
                addQueryConditformAndionCommand.Execute(queryEditorContext);

                InteractionFactory.GetInstance().ShowQueryEditor(queryEditorContext);
            }
            
            return queryEditorContext;
        }
    }
}
