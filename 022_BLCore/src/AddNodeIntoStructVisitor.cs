/*
 * Adds a new child to every record of the record set whose name matches, giving each record its
 * own clone of a template node.
 */
namespace BL.Core
{
    using BL.Core.Interface;

    class AddNodeIntoStructVisitor : Visitor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddNodeIntoStructVisitor"/> class.
        /// </summary>
        /// <param name="setName">Name of the set.</param>
        /// <param name="newNode">The new node.</param>
        internal AddNodeIntoStructVisitor(string setName,BLNode newNode)
        {
            setTypeName = setName;
            defaultNode = newNode;
        }

        string setTypeName;
        BLNode defaultNode;
        public override void VisitRecSetHeader(IRecSet set)
        {
            if (setTypeName != set.Name) return;
            AddNodeToStructureAndRecords_Internal(set, defaultNode);
        }

        internal static void AddNodeToStructureAndRecords_Internal(IRecSet recset, INode defaultNode)
        {
            foreach (BLRecord rec in recset)
            {
                // Each record gets a separate clone, so no two records share the template node; an
                // empty set gets no new child.
                BLNode singleNode = (defaultNode as BLNode).Clone() as BLNode;
                rec.AddChild(singleNode);
            }

            // Only a template that is itself a record set updates the document's set dictionary,
            // once, with the template rather than the clones.
            if (defaultNode is IRecSet)
            {
                (recset as BLRecSet).DocumentHelper.UpdateDicSet(defaultNode as IRecSet);
            }
        }
    }
}
