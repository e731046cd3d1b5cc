/*
 * Walks a DBNode tree alongside a business-logic tree, where each visit receives the object built
 * for the parent node as context and returns the matching one for this node. Recordsets resolve to
 * existing children by name, and each record node appends a new record marked New without child
 * sets.
 */
using BL.Constructor.Interface;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.Service
{
    public class CreateBLDefConfigFullStructVisitor : DBNodeVisitor
    {
        public override object VisitSRecSet(DBNode node, object context)
        {
            INode blContext = context as INode;
            // When the node's name equals the context's own name, it is the context itself and is
            // not looked up as a child.
            if (blContext.Name == node.Name)
            {
                return blContext;
            }
            else
            {
                return blContext.GetChild(node.Name);
            }
        }

        public override object VisitRecSet(DBNode node, object context)
        {
            INode blContext = context as INode;
            return blContext.GetChild(node.Name);
        }

        public override object VisitRecord(DBNode node, object context)
        {
            IRecSet recSet = context as IRecSet;
            var record = recSet.AppendRecordWoChildSet();
            record.CreateRel = CreateRelationship.New;
            return record;
        }
    }
}
