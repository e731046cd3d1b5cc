/*
 * Appends a new, empty condition to the query editor's root condition and prepares it for editing.
 * ExecuteCmd marks the root dirty and hands off to AddQueryCondition. That method links the child
 * to the root, copies the root's query type and lets DataMiningUtility fill the child's type list.
 * It then rebuilds the root's flattened NodeListForUI, whose row count decides which And/Or
 * connectors the new row offers. Operators, a default operator and a validator are attached last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class AddQueryConditionCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            QueryEditorContext context = paras[0] as QueryEditorContext;
            QueryCondition rootNode = context.RootQueryCondition;
            // The command is available only once the editor holds a root condition, because
            // ExecuteCmd dereferences it directly.
            if (rootNode == null)
            {
                return false;
            }
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            QueryEditorContext context = paras[0] as QueryEditorContext;
            QueryCondition rootNode = context.RootQueryCondition;
            // The root is marked dirty before the add runs, so it stays dirty even if
            // AddQueryCondition returns false.
            rootNode.DirtyFlag = true;
            return AddQueryCondition(rootNode);
        }

        private bool AddQueryCondition(QueryCondition rootNode)
        {
            bool result = false;
            try
            {
                QueryCondition newQueryCondition = new QueryCondition();
                newQueryCondition.ParentNode = rootNode;
                // A root with no conditions yet may hold a null child list, so the list is created
                // on first use.
                if (rootNode.ChildNodeList == null)
                {
                    rootNode.ChildNodeList = new List<QueryCondition>();
                }
                rootNode.ChildNodeList.Add(newQueryCondition);

                newQueryCondition.QueryType = rootNode.QueryType;  // Must set QueryType first before generating fields list.

                DataMiningUtility.InitialSetTypeListByQueryType(newQueryCondition, rootNode.QueryType);

                // The flattened list is rebuilt before the count check below, so that count
                // already includes the new condition.
                rootNode.NodeListForUI = DataMiningModelConverter.ToListQueryFromTreeQuery(rootNode);

                // A count of 1 means the new condition is the only row, with nothing to join, so
                // it gets only AndOR.None; with earlier rows it offers And and Or and defaults to
                // And.
                if (rootNode.NodeListForUI.Count == 1)
                {
                    newQueryCondition.AvailableAndOr = new System.Collections.ObjectModel.ObservableCollection<AndOR>();
                    newQueryCondition.AvailableAndOr.Add(AndOR.None);
                    newQueryCondition.AndOr = AndOR.None;
                }
                else
                {
                    newQueryCondition.AvailableAndOr = new System.Collections.ObjectModel.ObservableCollection<AndOR>();
                    newQueryCondition.AvailableAndOr.Add(AndOR.And);
                    newQueryCondition.AvailableAndOr.Add(AndOR.Or);
                    newQueryCondition.AndOr = AndOR.And;
                }

                newQueryCondition.AvailableOperators = new System.Collections.ObjectModel.ObservableCollection<Operator>() { Operator.StartsWith, Operator.Contains, Operator.Equal, Operator.None, Operator.LessThanOrEqual, Operator.GreaterThanOrEqual, Operator.GreaterThan, Operator.LessThan };
                // Contains is the starting operator out of the eight offered.
                newQueryCondition.Operator = Operator.Contains;

                // Set Validator
                newQueryCondition.Validator = new QueryConditionValidator();

                result = true;
            }
            catch
            {
                // Any exception during setup is swallowed and reported as false; by then the
                // condition may already be attached to the root.
                result = false;
            }
            return result;
        }
    }
}
