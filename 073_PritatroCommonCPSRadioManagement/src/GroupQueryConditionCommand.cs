/*
 * Wraps selected leaf conditions in a new group node within the query's condition tree. CanExecute
 * checks the selection against both the flattened list the UI shows (NodeListForUI) and the tree
 * (ChildNodeList and ParentNode). ExecuteCmd then moves the selected subtrees under a new node
 * placed where the first of them was. After the tree changes, the flattened list is rebuilt from
 * the root by DataMiningModelConverter.
 */
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;


namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class GroupQueryConditionCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            QueryEditorContext queryContext = paras[0] as QueryEditorContext;
            QueryCondition rootNode = queryContext.RootQueryCondition;
            ObservableCollection<QueryCondition> nodeList = queryContext.SelectedQueryConditions;

            if (rootNode == null || nodeList == null)
            {
                return false;
            }
            // An empty selection is refused here; a single selection is refused inside
            // CanGroupClause.
            if (nodeList.Count == 0)
            {
                return false;
            }

            return CanGroupClause(rootNode, nodeList);
        }
        protected override object ExecuteCmd(params object[] paras)
        {
            QueryEditorContext queryContext = paras[0] as QueryEditorContext;
            QueryCondition rootNode = queryContext.RootQueryCondition;
            ObservableCollection<QueryCondition> nodeList = queryContext.SelectedQueryConditions;

            rootNode.DirtyFlag = true;

            return GroupClause(rootNode, nodeList);
        }

        #region Can Group

        /// <summary>
        /// Accepts a selection only if it is exactly the leaves of some contiguous children of one
        /// ancestor, and not all children of a non-root ancestor.
        /// </summary>
        private bool CanGroupClause(QueryCondition rootNode, ObservableCollection<QueryCondition> nodeList)
        {
            if (nodeList.Count < 2)
            {
                return false;
            }

            // The selection must be contiguous in the flattened list. With A,B,C,D shown,
            // selecting B and C gives indices 1 and 2, a span of 2 matching the 2 selected;
            // selecting A and C gives a span of 3 and is refused.
            List<int> indexList = new List<int>();
            foreach (QueryCondition node in nodeList)
            {
                int indexOfNode = rootNode.NodeListForUI.IndexOf(node);
                indexList.Add(indexOfNode);
            }

            int maxIndex = indexList.Max();
            int minImdex = indexList.Min();
            int indexCounts = (maxIndex - minImdex) + 1;
            List<QueryCondition> queryNodes = rootNode.NodeListForUI.ToList<QueryCondition>().GetRange(minImdex, indexCounts);
            if (nodeList.Count != queryNodes.Count)
            {
                return false;
            }

            List<QueryCondition> childOfAncestorNodeList = new List<QueryCondition>();
            List<QueryCondition> childOfAncestorNodeContainsLeafNodeList = new List<QueryCondition>();
            List<QueryCondition> allLeafNodeFromChildOfAncestorNode = new List<QueryCondition>();
            // FindLowestCommonAncestor fills childOfAncestorNodeList; the checks below compare it
            // with the children that actually hold each selected leaf.
            QueryCondition lowestCommonAncestorNode = DataMiningUtility.FindLowestCommonAncestor(nodeList.ToList<QueryCondition>(), out childOfAncestorNodeList);

            foreach (QueryCondition node in nodeList)
            {
                QueryCondition leaf = node;
                QueryCondition childNodeOfAncestorNode = DataMiningUtility.GetChildOfAncestorNodeContainsLeafNode(lowestCommonAncestorNode, leaf);
                if (childOfAncestorNodeContainsLeafNodeList.Contains(childNodeOfAncestorNode) == false)
                {
                    childOfAncestorNodeContainsLeafNodeList.Add(childNodeOfAncestorNode);
                }
            }

            // A mismatch between the two sets of children is thrown as an exception, not returned
            // as false, and CanExecute does not catch it.
            if (childOfAncestorNodeList.Count != childOfAncestorNodeContainsLeafNodeList.Count)
            {
                throw new Exception("childOfAncestorNodeContainsLeafNodeList error");
            }

            foreach (QueryCondition childOfAncestorNode in childOfAncestorNodeList)
            {
                if (childOfAncestorNodeContainsLeafNodeList.Contains(childOfAncestorNode) == false)
                {
                    throw new Exception("childOfAncestorNodeContainsLeafNodeList error");
                }
            }

            // Every leaf under the involved children must be selected, so a group is never split.
            // Selecting one leaf of a nested pair plus a sibling fails the count or containment
            // check.
            foreach (QueryCondition childOfAncestorNode in childOfAncestorNodeList)
            {
                QueryCondition node = childOfAncestorNode;
                ObservableCollection<QueryCondition> allLeafNodes = new ObservableCollection<QueryCondition>();
                if (node.IsParentNode)
                {
                    DataMiningUtility.AllLeafOfNodeToList(node, allLeafNodes);
                }
                else
                {
                    allLeafNodes.Add(node);
                }
                allLeafNodeFromChildOfAncestorNode.AddRange(allLeafNodes);
            }

            if (allLeafNodeFromChildOfAncestorNode.Count != nodeList.Count)
            {
                return false;
            }

            foreach (QueryCondition leafFromChildOfAncestorNode in allLeafNodeFromChildOfAncestorNode)
            {
                if (nodeList.Contains(leafFromChildOfAncestorNode) == false)
                {
                    return false;
                }
            }

            // Covering every child of a non-root ancestor would only wrap an existing group in a
            // second one, so it is refused; at the root it is allowed.
            if (lowestCommonAncestorNode.IsRootNode == false && childOfAncestorNodeList.Count == lowestCommonAncestorNode.ChildNodeList.Count)
            {
                return false;
            }

            return true;
        }

        #endregion
        #region Group Clause

        /// <summary>
        /// If any step throws, the catch turns it into a false result.
        /// </summary>
        private bool GroupClause(QueryCondition rootNode, ObservableCollection<QueryCondition> nodeList)
        {
            bool result = false;
            try
            {
                List<QueryCondition> childOfAncestorNodeList = new List<QueryCondition>();
                QueryCondition lowestCommonAncestorNode = DataMiningUtility.FindLowestCommonAncestor(nodeList.ToList<QueryCondition>(), out childOfAncestorNodeList);

                QueryCondition groupAncestorNode = lowestCommonAncestorNode;

                // The group takes the lowest position among the moved children. Removing them
                // shifts nothing before that position, so the new node lands where the first moved
                // child was. For example, children P,Q,R,S with Q and R grouped give index 1, then
                // P,S, then P,new,S.
                int groupIndex = groupAncestorNode.ChildNodeList.IndexOf(childOfAncestorNodeList[0]);
                foreach (QueryCondition childOfAncestorNode in childOfAncestorNodeList)
                {
                    QueryCondition node = childOfAncestorNode;
                    int index = groupAncestorNode.ChildNodeList.IndexOf(node);
                    if (index < groupIndex)
                    {
                        groupIndex = index;
                    }
                }

                foreach (QueryCondition childOfAncestorNode in childOfAncestorNodeList)
                {
                    QueryCondition node = childOfAncestorNode;
                    groupAncestorNode.ChildNodeList.Remove(node);
                }

                QueryCondition newQueryCondition = new QueryCondition();
                // The group node gets NONE as its join; the moved children keep their own AndOr
                // values.
                newQueryCondition.AndOr = Server.EntityModel.AndOR.NONE;
                newQueryCondition.ParentNode = groupAncestorNode;
                groupAncestorNode.ChildNodeList.Insert(groupIndex, newQueryCondition);

                newQueryCondition.ChildNodeList = new List<QueryCondition>();
                // Children are added in the order of childOfAncestorNodeList, and each has its
                // ParentNode redirected so that upward walks reach the new group.
                newQueryCondition.ChildNodeList.AddRange(childOfAncestorNodeList);
                foreach (QueryCondition childOfAncestorNode in childOfAncestorNodeList)
                {
                    QueryCondition node = childOfAncestorNode;
                    node.ParentNode = newQueryCondition;
                }

                // Rebuilding the flattened list keeps the UI and the index-based checks in
                // CanGroupClause in step with the tree.
                rootNode.NodeListForUI = DataMiningModelConverter.ToListQueryFromTreeQuery(rootNode);

                result = true;
            }
            catch
            {
                result = false;
            }
            return result;
        }

        #endregion
    }
}
