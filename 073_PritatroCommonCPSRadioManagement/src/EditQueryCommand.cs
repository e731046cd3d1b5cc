/*
 * Opens an existing query in the query editor. The command is enabled only when exactly one query
 * is selected. It reloads that query's condition tree by its ID and shows the editor on a context
 * marked as not new.
 */
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections;
using System.Collections.Generic;
using System.Linq;


namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class EditQueryCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            ICollection queryCollection = paras[0] as ICollection;
            IList<Query> queryList = queryCollection.Cast<Query>().ToList<Query>();

            // No selection or several selected queries disable the command, since the editor works
            // on one query at a time.
            if (queryList != null && queryList.Count == 1)
            {
                return true;
            }
            return false;
        }
        protected override object ExecuteCmd(params object[] paras)
        {
            ICollection queryCollection = paras[0] as ICollection;
            IList<Query> queryList = queryCollection.Cast<Query>().ToList<Query>();

            Query query = queryList[0];
            // The condition tree is read back by ID, not taken from the Query object, so the
            // editor always starts from the stored conditions.
            QueryCondition rootQueryCondition = ConfigEditorService.GetQueryCondition(query.ID);
            
            QueryEditorContext queryContext = new QueryEditorContext();
            queryContext.RootQueryCondition = rootQueryCondition;
            queryContext.Query = query;
            // The tree was just loaded, so it starts clean and only later edits set the flag.
            queryContext.RootQueryCondition.DirtyFlag = false;
            queryContext.IsNewQuery = false;
            queryContext.Query.IsOpening = true;

            InteractionFactory.GetInstance().ShowQueryEditor(queryContext);
            return null;
        }
    }
}
