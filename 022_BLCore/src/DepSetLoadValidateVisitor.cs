/*
 * Visitor that schedules a constraint check for each visited node whose SensitiveSet contains any
 * name in the given dependent-set list. It does this unless the record set's document has
 * constraints Off.
 */
using BL.Core.Interface;
using System.Collections.Generic;
namespace BL.Core
{
    internal class DepSetLoadValidateVisitor : BL.Core.Interface.SameOperationVisitor
    {
        IRecSet triggerSet = null;
        IList<string> _lstDepSet=null;
        bool _checkDepSet = true;
        public DepSetLoadValidateVisitor(IRecSet recSet,IList<string> depSetList)
        {
            triggerSet = recSet;
            _lstDepSet = depSetList; 

            if (triggerSet.DocumentInternal.DocConstraintLevel ==ConstraintLevel.Off)
            {
                _checkDepSet = false;; 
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

            // Stops at the first shared name: SensitiveSet {A, B} and list [C, B] match on B. An
            // empty list matches nothing, so no node is checked.
            bool sameVal = false;
            foreach (string bothSetName in _lstDepSet)
            {
                if (triggerNode.SensitiveSet.Contains(bothSetName))
                {
                    sameVal = true;
                    break;
                }
            }
            
            if (!sameVal)
            {
                return;
            }

            // No validateStatus test is made here, and the check is requested with a null trigger.
            if (triggerNode.ConManager != null)
            {
                triggerNode.ConManager.WillValidCheck(triggerNode, null);
            }
        }

    }
}
