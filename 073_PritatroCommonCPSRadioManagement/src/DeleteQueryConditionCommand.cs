/*
 * Removes the selected conditions from the query editor's condition tree and then tidies the
 * groups they leave behind. A non-root group left empty is removed from its own parent. A non-root
 * group left with one child is replaced in its parent by that child, at the same position. After
 * all removals the flattened NodeListForUI is rebuilt from the tree.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class DeleteQueryConditionCommand : CommandBase
    {  
        public override bool CanExecute(params object[] paras)
        {
            QueryEditorContext context = paras[0] as QueryEditorContext;
            QueryCondition rootNode = context.RootQueryCondition;
            ObservableCollection<QueryCondition> seletcedNodesToDelete = context.SelectedQueryConditions;
            // Both a root and a non-empty selection are required.
            if (rootNode == null || seletcedNodesToDelete == null)
            {
                return false;
            }
            if (seletcedNodesToDelete.Count == 0)
            {
                return false;
            }
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            QueryEditorContext context = paras[0] as QueryEditorContext;
            QueryCondition rootNode = context.RootQueryCondition;
            ObservableCollection<QueryCondition> seletcedNodesToDelete = context.SelectedQueryConditions;
            // The root is marked dirty before deletion, whatever the outcome.
            rootNode.DirtyFlag = true;
            return DeleteQueryCondition(rootNode, seletcedNodesToDelete);
        }

        private bool DeleteQueryCondition(QueryCondition rootNode, ObservableCollection<QueryCondition> seletcedNodesToDelete)
        {
            bool result = false;
            try
            {
                //Update model
                foreach (QueryCondition nodeToDelete in seletcedNodesToDelete)
                {
                    QueryCondition parentNode = nodeToDelete.ParentNode;
                    parentNode.ChildNodeList.Remove(nodeToDelete);
                    // Only the direct parent's child count is checked after each removal.
                    if (parentNode.ChildNodeList.Count == 0 && !parentNode.IsRootNode)
                    {
                        QueryCondition grandNode = parentNode.ParentNode;
                        grandNode.ChildNodeList.Remove(parentNode);
                    }
                    else if (parentNode.ChildNodeList.Count == 1 && !parentNode.IsRootNode)
                    {
                        // Example: a grandparent holds [A, G, B] and G holds [x, y]; deleting x
                        // leaves G with [y], y is inserted at G's index 1 giving [A, y, G, B], and
                        // G is removed, giving [A, y, B].
                        QueryCondition grandNode = parentNode.ParentNode;
                        int index = grandNode.ChildNodeList.IndexOf(parentNode);
                        grandNode.ChildNodeList.Insert(index, parentNode.ChildNodeList[0]);                        
                        // The promoted child must point at its new parent so later deletions in
                        // this loop find the right node.
                        parentNode.ChildNodeList[0].ParentNode = grandNode;
                        grandNode.ChildNodeList.Remove(parentNode);
                    }
                }

                //Update UI
                rootNode.NodeListForUI = DataMiningModelConverter.ToListQueryFromTreeQuery(rootNode);

                result = true;
            }
            catch
            {
                // An exception stops the loop early and returns false, leaving removals already
                // made in place.
                result = false;
            }       
            return result;
        }  
    }
}
