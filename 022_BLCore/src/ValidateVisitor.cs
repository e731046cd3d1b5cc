/*
 * A visitor that validates every node it reaches through its node's constraint manager. Validation
 * runs at once or is scheduled, as chosen at construction. At a record set header, it also
 * reinitializes the set's key manager.
 */
using BL.Core.Interface;

namespace BL.Core
{
    internal class ValidateVisitor : SameOperationVisitor
    {
        bool validImmediate = true;

        public ValidateVisitor(bool validImmediate)
        {
            this.validImmediate = validImmediate;
        }

        public override void VisitRecSetHeader(IRecSet set)
        {
            (set as BLRecSet).SetKeyFieldsMgr.ReInitializeSetKeyManagerIfHas(set as BLRecSet);
        }

        protected override void SameOperation(INode node)
        {
            Validate(node);
        }

        void Validate(INode node)
        {
            BLNode blNode = node as BLNode;

            // Nodes without a constraint manager are skipped.
            if (blNode.ConManager != null)
            {
                if (validImmediate)
                {
                    blNode.ConManager.ValidCheckImmediate(blNode, null);
                }
                else
                {
                    blNode.ConManager.WillValidCheck(blNode, null);
                }
            }
        }
    }
}
