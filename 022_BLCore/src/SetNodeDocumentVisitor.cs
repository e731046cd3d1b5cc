/*
 * Visitor that gives every visited node the same document. For record sets it also sets the
 * document through BLRecSet and on the set's DefRecord when one exists.
 */
using  BL.Core.Interface;
namespace BL.Core
{
    class SetNodeDocumentVisitor : BL.Core.Interface.SameOperationVisitor
    {
        IBLDocumentHelper _docBase = null;
        public SetNodeDocumentVisitor(IBLDocumentHelper docBase)
        {
            // A null docBase leaves _docBase null, so nodes are given null.
            if (docBase != null)
            {
                _docBase = docBase;
            }
            
        }

        protected override void SameOperation(INode node)
        { 

            BLNode aNode = node as BLNode;
            aNode.SetDocument(_docBase);
            if ( node is BLRecSet )
            {
                BLRecSet aSet = node as BLRecSet ; 
                aSet.SetDocument(_docBase);
                if (aSet.DefRecord != null)
                {
                    (aSet.DefRecord as BLRecord).SetDocument(_docBase); 
                }
            }
        }
    }
}
