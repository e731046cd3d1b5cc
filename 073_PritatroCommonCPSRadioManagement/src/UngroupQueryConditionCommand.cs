/*
 * Dissolves one group in the condition tree, putting its children back into the group's parent at
 * the group's former place. CanExecute allows this only when two or more conditions are selected
 * and they are exactly all the leaves of one non-root group, found as their lowest common
 * ancestor. ExecuteCmd marks the root dirty and performs the splice. The flattened list the UI
 * shows is rebuilt from the root afterwards.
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
    class UngroupQueryConditionCommand : CommandBase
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
            if (nodeList.Count < 2)
            {
                return false;
            }

            return CanUngroupClause(nodeList);
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            QueryEditorContext queryContext = paras[0] as QueryEditorContext;
            QueryCondition rootNode = queryContext.RootQueryCondition;
            ObservableCollection<QueryCondition> nodeList = queryContext.SelectedQueryConditions;

            rootNode.DirtyFlag = true;

            return UngroupClause(rootNode, nodeList);
        }
        #region Can Ungroup

        /// <summary>
        /// The root itself can never be dissolved, and a selection that misses any leaf of the
        /// ancestor is refused.
        /// </summary>
        private bool CanUngroupClause(ObservableCollection<QueryCondition> nodeList)
        {
            if (nodeList.Count < 2)
            {
                return false;
            }

            List<QueryCondition> childOfAncestorNodeList = new List<QueryCondition>();
            List<QueryCondition> allLeafNodeFromClildOfAncestorNode = new List<QueryCondition>();
            QueryCondition lowestCommonAncestorNode = DataMiningUtility.FindLowestCommonAncestor(nodeList.ToList<QueryCondition>(), out childOfAncestorNodeList);

            if (lowestCommonAncestorNode.IsRootNode)
            {
                return false;
            }

            // Leaves are gathered from all of the ancestor's children, not only those holding a
            // selected leaf. The count and containment checks together therefore require the
            // selection to equal the group's full set of leaves.
            foreach (QueryCondition childGroupOfAncestorNode in lowestCommonAncestorNode.ChildNodeList)
            {
                QueryCondition node = childGroupOfAncestorNode;
                ObservableCollection<QueryCondition> allLeafNodes = new ObservableCollection<QueryCondition>();
                if (node.IsParentNode)
                {
                    DataMiningUtility.AllLeafOfNodeToList(node, allLeafNodes);
                }
                else
                {
                    allLeafNodes.Add(node);
                }
                allLeafNodeFromClildOfAncestorNode.AddRange(allLeafNodes);
            }
            if (allLeafNodeFromClildOfAncestorNode.Count != nodeList.Count)
            {
                return false;
            }
            foreach (QueryCondition allLeafFromClildOfAncestorNode in allLeafNodeFromClildOfAncestorNode)
            {
                if (nodeList.Contains(allLeafFromClildOfAncestorNode) == false)
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region Group Clause
        private bool UngroupClause(QueryCondition rootNode, ObservableCollection<QueryCondition> nodeList)
        {
            bool result = false;
            try
            {
                List<QueryCondition> childOfAncestorNodeList = new List<QueryCondition>();
                List<QueryCondition> allLeafNodeFromClildOfAncestorNode = new List<QueryCondition>();

                QueryCondition lowestCommonAncestorNode = DataMiningUtility.FindLowestCommonAncestor(nodeList.ToList<QueryCondition>(), out childOfAncestorNodeList);
                
                // The group's parent receives the children; CanUngroupClause refuses a root
                // ancestor, so this runs only for a nested group.
                QueryCondition ungroupAncestorNode = lowestCommonAncestorNode.ParentNode;

                // The group's index is saved before removal, and the children are inserted at
                // increasing indices from it, keeping their order. For example, parent children
                // X,G,Y with G holding a,b give index 1, then X,Y, then X,a,b,Y.
                int removeIndex = ungroupAncestorNode.ChildNodeList.IndexOf(lowestCommonAncestorNode);
                ungroupAncestorNode.ChildNodeList.Remove(lowestCommonAncestorNode);

                foreach (QueryCondition node in childOfAncestorNodeList)
                {
                    // Each moved child is repointed to the parent, so the removed group node is no
                    // longer reached from the tree.
                    node.ParentNode = ungroupAncestorNode;
                    ungroupAncestorNode.ChildNodeList.Insert(removeIndex++, node);
                }

                // The flattened list is rebuilt so the UI shows the children at their new level.
                rootNode.NodeListForUI = DataMiningModelConverter.ToListQueryFromTreeQuery(rootNode);
            
                result = true;
            }
            catch
            {
                // Any exception leaves result false, which is returned instead of thrown.
                result = false;
            }
            return result;
        }
        #endregion
    }
}
