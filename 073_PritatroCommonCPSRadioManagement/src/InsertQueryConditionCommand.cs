/*
 * Adds a new empty condition just before a selected condition, both in the condition tree and in
 * the flattened list the UI shows. CanExecute only asks for a root and a non-empty selection.
 * ExecuteCmd takes the last selected condition as the insertion point, marks the root dirty and
 * calls InsertQueryCondition. The new node gets its place from the tree, its type lists from the
 * root's query type, default join and operator values, and a validator.
 */
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class InsertQueryConditionCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            QueryEditorContext queryContext = paras[0] as QueryEditorContext;
            QueryCondition rootQuery = queryContext.RootQueryCondition;
            IList<QueryCondition> query = queryContext.SelectedQueryConditions;

            if (rootQuery == null || query == null)
            {
                return false;
            }
            if (query.Count == 0)
            {
                return false;
            }

            return true;
        }
        protected override object ExecuteCmd(params object[] paras)
        {
            QueryEditorContext queryContext = paras[0] as QueryEditorContext;
            QueryCondition rootQuery = queryContext.RootQueryCondition;
            
            // A root without a child list first gets an empty one, since both insert branches
            // below can write into it.
            if (rootQuery.ChildNodeList == null)
            {
                rootQuery.ChildNodeList = new List<QueryCondition>();
            }

            IList<QueryCondition> queryNodes = queryContext.SelectedQueryConditions;
            QueryCondition queryNodeToDoInsert = queryNodes[queryNodes.Count - 1]; // choose last nodes
            
            // The flag is set before the insert is tried, so a failed insert still leaves the
            // query marked dirty.
            rootQuery.DirtyFlag = true;

            return InsertQueryCondition(rootQuery, queryNodeToDoInsert);
        }
        #region Insert Query Condition

        private bool InsertQueryCondition(QueryCondition rootNode, QueryCondition seletcedNodeToDoInsert)
        {
            bool result = false;
            try
            {
                QueryCondition newConditionNode = null; // inserted node
                int targetNodeIndex = rootNode.NodeListForUI.IndexOf(seletcedNodeToDoInsert);
                // When inserting before the first shown condition, the old first one gains a join
                // with its new predecessor and may choose AND or OR. The new first condition has
                // nothing before it, so it offers only NONE. It goes to index 0 of the root's own
                // children.
                if (targetNodeIndex == 0)
                {
                    rootNode.NodeListForUI[0].AndOr = Server.EntityModel.AndOR.AND; 
                    rootNode.NodeListForUI[0].AvailableAndOr = new ObservableCollection<AndOR>() {AndOR.AND, AndOR.OR};

                    newConditionNode = new QueryCondition();
    
                    newConditionNode.AvailableAndOr = new ObservableCollection<AndOR>();
                    newConditionNode.AvailableAndOr.Add(AndOR.NONE);
                    newConditionNode.AndOr = Server.EntityModel.AndOR.NONE;
                    
                    rootNode.ChildNodeList.Insert(0, newConditionNode);
                    newConditionNode.ParentNode = rootNode;
                }
                else
                {
                    // Otherwise the new node goes into the lowest common ancestor of the target
                    // and the condition shown just before it, right before the ancestor's child
                    // that contains the target. For example, with root children A and G(B,C) and
                    // target B, the ancestor is the root, G is at index 1, and the result is
                    // A,new,G.
                    List<QueryCondition> toGroupNodes = new List<QueryCondition>();
                    
                    QueryCondition priorSeletedNode = rootNode.NodeListForUI[targetNodeIndex - 1];

                    List<QueryCondition> tempNodeList = new List<QueryCondition>(){seletcedNodeToDoInsert, priorSeletedNode};
                    QueryCondition alcNode = DataMiningUtility.FindLowestCommonAncestor(tempNodeList, out toGroupNodes);

                    newConditionNode = new QueryCondition();
                    newConditionNode.AvailableAndOr = new ObservableCollection<AndOR>();
                    newConditionNode.AvailableAndOr.Add(AndOR.AND);
                    newConditionNode.AvailableAndOr.Add(AndOR.OR);
                    // A condition that is not first joins its predecessor, defaulting to AND.
                    newConditionNode.AndOr = Server.EntityModel.AndOR.AND;
                    
                    QueryCondition seletedSearchCondition =
                        DataMiningUtility.GetChildOfAncestorNodeContainsLeafNode(alcNode, seletcedNodeToDoInsert);
                    int afterIndex = alcNode.ChildNodeList.IndexOf(seletedSearchCondition);

                    newConditionNode.ParentNode = alcNode;
                    alcNode.ChildNodeList.Insert(afterIndex, newConditionNode);
                }

                // The type lists and query type come from the root, so each inserted condition
                // follows the type chosen for the whole query.
                DataMiningUtility.InitialSetTypeListByQueryType(newConditionNode, rootNode.QueryType);
                newConditionNode.QueryType = rootNode.QueryType;
                // All eight operators are offered, with EQUAL selected at first.
                newConditionNode.AvailableOperators =
                    new ObservableCollection<Server.CommonDBConstants.Operator>() { Operator.GREATER_OR_EQUAL, Operator.EQUAL, Operator.GREATER, Operator.LESS, Operator.NOT_EQUAL, Operator.LESS_OR_EQUAL, Operator.LIKE, Operator.NOT_LIKE };
                newConditionNode.Operator = Server.CommonDBConstants.Operator.EQUAL;
                
                newConditionNode.Validator = new QueryConditionValidator();

                rootNode.NodeListForUI = DataMiningModelConverter.ToListQueryFromTreeQuery(rootNode);

                result = true;
            }
            catch { }
            // Any exception in the steps above is swallowed, leaving result false.
            return result;
        }
        #endregion
    }
}
