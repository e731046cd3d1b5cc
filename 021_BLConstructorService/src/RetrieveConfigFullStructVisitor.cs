using BL.Constructor.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.Service
{
    public class RetrieveConfigFullStructVisitor : DBNodeVisitor
    {
        private PACType _curPac;

        public RetrieveConfigFullStructVisitor(PACType curPac)
        {
            _curPac = curPac;
        }

        public override object VisitRecSet(DBNode node, object context)
        {
            //If the node has referece set, should copy the child node to this node from the referenced node.
            if (node is RefSet)
            {
                //Has been initialized(this case is almost impossible), need not initialize here.
                if (node.ChildNodesList != null && node.ChildNodesList.Count != 0)
                {
                    return null;
                }

                //Retrive node structure from cache for reference set.
                DBNode rootNode = StructureCache.GetSetsStructureWithoutChildNode(_curPac)[node.Name, _curPac];
                node.ChildNodesList = new System.Collections.Generic.List<DBNode>();
                // Copies only the list; the child nodes are shared with the cached entry.
                node.ChildNodesList.AddRange(rootNode.ChildNodesList);
            }

            return null;
        }
    }
}
