/*
 * Visitor that schedules a constraint check for each visited node whose SensitiveSet names the
 * given record set and whose validateStatus is false. It does this only when the set's document
 * has constraints turned on.
 */
using BL.Core.Interface;
namespace BL.Core
{
    internal class DepSetLUnoadValidateVisitor : BL.Core.Interface.SameOperationVisitor
    {
        IRecSet triggerSet = null;
        string setName;
         
        bool _checkDepSet = true;
        public DepSetLUnoadValidateVisitor(IRecSet recSet)
        {
            triggerSet = recSet;
            setName = recSet.Name;  

            // With the document's constraint level Off, _checkDepSet stays false and every visited
            // node is ignored.
            if (triggerSet.DocumentInternal.DocConstraintLevel == ConstraintLevel.Off)
            {
                _checkDepSet = false; ;
            }
		}
        protected override void SameOperation(INode node)
        {
            if (_checkDepSet)
            {
                CheckIfNeedToValidate(node);
            }
        }

        private void CheckIfNeedToValidate(INode node)
        {
            BLNode triggerNode = node as BLNode;
            if (triggerNode.SensitiveSet == null)
            {
                return;
            }

            if (triggerNode.validateStatus)
            {
                return;
            }
            if (!triggerNode.SensitiveSet.Contains(setName))
            {
                return;
            }
             
            // The check is requested with a null trigger rather than the node itself.
            if (triggerNode.ConManager != null)
            {
                triggerNode.ConManager.WillValidCheck(triggerNode, null);
            }
        }

    }
}
