/*
 * Assorted visitors run over a document's node tree. Some collect nodes that match a test: records
 * not created as DefInner, unloaded or invalid reference fields, and invalid nodes. Others change
 * each visited node: they clear creation relationships, reset unknown references, restore deleted
 * flags, reset to initial status, create default records or reset weak-type tiered-out fields. To
 * capture the changed records, run FindRecordRelationshipChangeVisitor before
 * ClearRecordRelationshipChangeVisitor, because the clear sets each of them to DefInner.
 */
using System.Collections;
using BL.Core.Interface;
using System.Collections.Generic;
using Pritatro.Common.CustomException; 


namespace BL.Core
{    
    class FindRecordRelationshipChangeVisitor:BL.Core.Interface.Visitor 
    {
        IList<IRecord> _lstAddRecords = new List<IRecord>();
         public IList<IRecord>LstAddRecords { get { return _lstAddRecords; } }
         public override void VisitRecord(IRecord record)
         {
             if (record.CreateRel != CreateRelationship.DefInner)
             {
                 _lstAddRecords.Add(record);
             }
         }
    }

    class ClearRecordRelationshipChangeVisitor : BL.Core.Interface.Visitor
    {
        public override void VisitRecord(IRecord record)
        {
            if (record.CreateRel != CreateRelationship.DefInner)
            {
                (record as BLRecord)._createRelationship = CreateRelationship.DefInner;    
            }
        }
    }
   
    class ReferRecordResetToDefaultIfUnknownVisitor : Interface.Visitor
    {
        public override void VisitField(Interface.IField a)
        {
            if (!(a is IRefField))
                return;
            BLRefField refField = a as BLRefField;
            if (refField.isCurValueSelRecodUnAvailable || refField.IsCurValueIsInvalidIndex)
            {
               string preValue = refField.Value;        
               refField.Reset(true);
               // If Reset(true) leaves the value unchanged, the field is forced to the
               // no-valid-selection key so it does not keep the unknown value.
               if (refField.Value == preValue)
               {
                   refField.Value = BLElementsConst.NoValidSelection.Key;
               }

            }
        }
    }

    class ReferRecordNotLoadedVisitor : Interface.SameOperationVisitor
    {
        IList<IRefField> lstUnloadSelRecordReferFields = new List<IRefField>();
        IList<IRefField> lstInvalidValueReferFields = new List<IRefField>();  
      

        public IList<IRefField> LstUnloadSelRecordReferFields
        {
            get { return lstUnloadSelRecordReferFields; }
        }
        public IList<IRefField> LstInvalidValueReferFields
        {
            get { return lstInvalidValueReferFields; }
        } 

        protected override void SameOperation(INode node)
        {
            if (node is BLRefField )
            {
                BLRefField fieldNode = node as BLRefField;
                // Prepend-value fields are never listed. Of the rest, an invalid index goes to
                // LstInvalidValueReferFields, and otherwise a null selRecord goes to
                // LstUnloadSelRecordReferFields, so no field lands in both.
                if (fieldNode.IsCurValuePrependValue)
                {
                     
                    return;
                }
                
                //没有值的选择(不可选的值)
                if (fieldNode.IsCurValueIsInvalidIndex)
                {
                    lstInvalidValueReferFields.Add(fieldNode);

                }
                    //从backend看这个参考字段是不是被装载了
                else if (fieldNode.selRecord == null)
                {
                    lstUnloadSelRecordReferFields.Add(fieldNode);

                }
            }
        }
    }

    class ResetToBeginLoadVisitor : Interface.SameOperationVisitor
    {
        protected override void SameOperation(INode node)
        {    
            (node as BLNode).Reset2InitStatus(); 
        }
    }
    //记录删除但尚未取消输出的Node,校验时恢复这些状态 
    class RecoverVisitor : SameOperationVisitor
    {
        protected override void SameOperation(INode node)
        {
              Recover(node);
        }
        static private void Recover(INode node)
        {
            BLNode aNode = node as BLNode;

            // Clears IsDeleted on every visited node; the test only avoids assigning false again.
            if (aNode.IsDeleted)
            {
                aNode.IsDeleted = false;
            }
        }
    }
  
    class CreateInnerDefaultRecordsVisitor:BL.Core.Interface.Visitor 
    {
        /// <summary>
        /// Each visited record set is asked to append MinNum records, with child sets, through
        /// IRecSetOperation.
        /// </summary>
        public override void VisitRecSet(IRecSet set)
        { 			
           (set as IRecSetOperation).AppendRecordsWiChildSet(set.MinNum);
           
		}
     }

    class InvalidNodeVisitor : SameOperationVisitor
    {
        HashSet<INode> invalidNodes = null;
        internal InvalidNodeVisitor(HashSet<INode> inputInvalidNodes)
        {
            invalidNodes = inputInvalidNodes;
        }
        /// <summary>
        /// Nodes whose UIValid is false are added to the caller's set; since it is a HashSet, a
        /// node visited twice is held once.
        /// </summary>
        protected override void SameOperation(INode node)
        {
            if (node.UIValid)
            {
                return; 
            }
            invalidNodes.Add(node);
        }
    }

    class ResetWeakTypeTieredOutFieldsVisitor : BL.Core.Interface.Visitor
    {
        public override void VisitField(BL.Core.Interface.IField a)
        {
            // Only weak-type tiered-out fields whose node reports IsCurDocumentUsed are reset.
            if (a.IsWeakTypeTieredOut && (a as BLNode).IsCurDocumentUsed)
            {
                a.Reset();
            }
        }
    }
}
