/*
 * Searches a traversal for a record set header or a field whose name equals the given name, and
 * exposes the match through FoundNode.
 */
namespace BL.Core
{
    using Pritatro.CommonCPS.Server.EntityModel;
    using BL.Core.Interface;

    class FindBLNodeVisitor : Visitor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FindBLNodeVisitor"/> class.
        /// </summary>
        /// <param name="nodeName">Name of the node.</param>
        public FindBLNodeVisitor(string nodeName)
        {
            _nodeName = nodeName;
        }

        string _nodeName;

        public INode FoundNode
        {
            get
            {
                return foundNode;
            }
        }

        /// <summary>
        /// Stays null when nothing matches; each later match overwrites the earlier one, so the
        /// last one visited wins.
        /// </summary>
        private INode foundNode = null;

        public override void VisitRecSetHeader(IRecSet set)
        {
            if (set.Name == _nodeName)
            {
                foundNode = set;
            }
        }

        public override void VisitField(IField field)
        {
            if (field.Name == _nodeName)
            {
                foundNode = field;
            }
        }
    }
}
