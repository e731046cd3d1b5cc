using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.Interface
{
    /// <summary>
    /// Walks a DBNode tree with a visitor: a plain set node (the set the tree starts from) is a
    /// single record set, a RefSet (a set embedded in a record) a record set, a Record a record, a
    /// Field a field (a leaf).
    /// </summary>
    public static class DBNodeExtension
    {
        /// <summary>
        /// Visits the node with the context its container handed on, then its children with what
        /// the visit returned; a visit that returns null ends the walk below that node.
        /// </summary>
        public static object Accept(this DBNode node, IVisitor visitor, object context)
        {
            object result = Visit(node, visitor, context);
            if (result != null && !(node is Field) && node.ChildNodesList != null)
            {
                foreach (DBNode child in node.ChildNodesList.ToArray())
                {
                    child.Accept(visitor, result);
                }
            }

            if (node is Record)
            {
                visitor.EndVisitRecord(node, context);
            }

            return result;
        }

        /// <summary>
        /// Visits every node of the tree, whatever the visits return; children that a visit adds
        /// are walked too.
        /// </summary>
        public static void AcceptInternal(this DBNode node, IVisitor visitor)
        {
            Visit(node, visitor, null);
            if (!(node is Field) && node.ChildNodesList != null)
            {
                foreach (DBNode child in node.ChildNodesList.ToArray())
                {
                    child.AcceptInternal(visitor);
                }
            }

            if (node is Record)
            {
                visitor.EndVisitRecord(node, null);
            }
        }

        private static object Visit(DBNode node, IVisitor visitor, object context)
        {
            if (node is Field)
            {
                return visitor.VisitField(node, context);
            }

            if (node is Record)
            {
                visitor.BeginVisitRecord(node, context);
                return visitor.VisitRecord(node, context);
            }

            if (node is RefSet)
            {
                return visitor.VisitRecSet(node, context);
            }

            return visitor.VisitSRecSet(node, context);
        }
    }
}
