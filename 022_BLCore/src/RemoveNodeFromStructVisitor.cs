/*
 * Removes a named child from every record of the record set whose name matches, then runs a delete
 * visitor over each removed node.
 */
namespace BL.Core
{
    using System.Collections.Generic;
    using BL.Core.Interface;

    class RemoveNodeFromStructVisitor : Visitor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RemoveNodeFromStructVisitor"/> class.
        /// </summary>
        /// <param name="setTypeName">Name of the set type.</param>
        /// <param name="defaultNodeName">Default name of the node.</param>
        internal RemoveNodeFromStructVisitor(string setTypeName, string defaultNodeName)
        {
            this.setTypeName = setTypeName;
            this.defaultNodeName = defaultNodeName;
        }

        string setTypeName;
        string defaultNodeName;
        public override void VisitRecSetHeader(IRecSet set)
        {
            if (set.Name != setTypeName) return;
            RemoveNodeFromStructureAndRecords_Internal(set, defaultNodeName);
        }

        internal static void RemoveNodeFromStructureAndRecords_Internal(IRecSet recset, string nodeName)
        {
            // Nodes are gathered while being unlinked, and are passed to the delete visitor only
            // after every record has lost its child.
            IList<INode> delNodeList = new List<INode>();
            INode singleNode;
            foreach (BLRecord rec in recset)
            {
                singleNode = rec.GetNode(nodeName);
                delNodeList.Add(singleNode);
                // The child leaves the record's child map before the delete visitor runs, so that
                // visitor sees the node already out of the map.
                rec.ChildrenMap.Remove(nodeName);
            }

            foreach (INode node in delNodeList)
            {
                // A fresh delete visitor is used for each node, so its list of collected sets
                // starts empty every time.
                using (DeleteOperationInnerDataVisitor delOperationVisitor = new DeleteOperationInnerDataVisitor())
                {
                    node.Accept(delOperationVisitor);
                }
            }

        }
    }
}
