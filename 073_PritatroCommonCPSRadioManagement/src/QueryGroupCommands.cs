using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using QueryGroup = Pritatro.CommonCPS.RadioManagement.UIModels.QueryGroup;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Deletes the selected query group on the server; only a group the server keeps (one with an
    /// ID) can be deleted.
    /// </summary>
    class DeleteQueryGroupCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            QueryGroup group = paras[0] as QueryGroup;
            return group != null && group.ID.HasValue;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            QueryGroup group = paras[0] as QueryGroup;
            ServerAccessor.GetInstance(true).DeleteQueryGroup(RadioManagement.LocalService.ModelConverter.ToServerModel(group));
            return true;
        }
    }

    /// <summary>
    /// Renames a query group; paras[0] is the group and paras[1] the new name. An empty name is
    /// refused and leaves the group as it was.
    /// </summary>
    class RenameQueryGroupCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            QueryGroup group = paras[0] as QueryGroup;
            return group != null && group.ID.HasValue;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            QueryGroup group = paras[0] as QueryGroup;
            string newName = paras[1] as string;
            if (group == null || string.IsNullOrWhiteSpace(newName))
            {
                return false;
            }
            group.Name = newName.Trim();
            ServerAccessor.GetInstance(true).UpdateQueryGroup(RadioManagement.LocalService.ModelConverter.ToServerModel(group));
            return true;
        }
    }

    /// <summary>
    /// Opens the Move Query dialog for the selected queries (paras[0]) with the query groups they
    /// may go to (paras[1]).
    /// </summary>
    class PrepareMoveQueriesBatchCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            ICollection selectedQueries = paras[0] as ICollection;
            return selectedQueries != null && selectedQueries.Count > 0;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            MoveQueryContext context = new MoveQueryContext();
            context.Queries = (paras[0] as ICollection).Cast<Query>().ToList();
            context.QueryGroups = new ObservableCollection<QueryGroup>((paras[1] as IEnumerable<QueryGroup>) ?? Enumerable.Empty<QueryGroup>());
            Interaction.ShowMoveQueryDialog(context);
            return context;
        }
    }

    /// <summary>
    /// Moves the dialog's queries into the group chosen, as a batch.
    /// </summary>
    class MoveQueryBatchCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            MoveQueryContext context = paras[0] as MoveQueryContext;
            return context != null && context.SelectedQueryGroup != null && context.Queries != null && context.Queries.Count > 0;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            MoveQueryContext context = paras[0] as MoveQueryContext;
            ExecuteBatchOp<Query>(new MoveQueryBatchOp(context.Queries, context.SelectedQueryGroup));
            return true;
        }
    }

    /// <summary>
    /// Opens the Copy Query dialog for the one selected query, with the server's default name for
    /// the copy.
    /// </summary>
    class PrepareCopyQueryCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            ICollection selectedQueries = paras[0] as ICollection;
            return selectedQueries != null && selectedQueries.Count == 1;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            QueryEditorContext context = new QueryEditorContext();
            context.Query = (paras[0] as ICollection).Cast<Query>().First();
            context.TempQueryName = ServiceContainer.Instance.QueryService.GenerateDefaultQueryName();
            Interaction.ShowCopyQueryDialog(context);
            return context;
        }
    }
}
