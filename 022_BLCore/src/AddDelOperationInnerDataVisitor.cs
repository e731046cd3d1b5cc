/*
 * Two visitors that act on each node a traversal passes to the inherited SameOperation hook. The
 * add visitor collects record sets. The delete visitor flags every node as deleted, collects
 * record sets, and makes a reference field with a selected record notify that record's set. Record
 * sets are collected only while the node's document is in edit mode. After the traversal the
 * caller runs FinalRunRecSetChanged, which raises OnRecSetChanged for each collected set with
 * InnerAdd or Del.
 */
namespace BL.Core
{
    using System.Collections.Generic;
    using System.Linq;
    using BL.Core.Interface;

    class AddOperationInnerDataVisitor : SameOperationVisitor
    {
        /// <summary>
        /// The list is never cleared, so a second call notifies the same sets again.
        /// </summary>
        internal void FinalRunRecSetChanged()
        {
            if (this.addRecSetList.Any())
            {
                foreach (IRecSet recSet in addRecSetList)
                {
                    (recSet as BLRecSet).OnRecSetChanged(null, RecSetOperationAction.InnerAdd);
                }
            }

        }

        protected override void SameOperation(INode node)
        {
            this.SetAdded(node);
        }

        private void SetAdded(INode node)
        {
            // Only record sets are collected; fields and records pass through untouched.
            if (node is BLRecSet)
            {
                if (node.Document.IsEditMode)
                {
                    this.addRecSetList.Add(node as IRecSet);
                }
            }

        }

        private IList<IRecSet> addRecSetList = new List<IRecSet>(); //this record the sets which has been realtime added.
        
    }

    class DeleteOperationInnerDataVisitor : SameOperationVisitor
    {
        internal void FinalRunRecSetChanged()
        {
            if (this.delRecSetList.Any())
            {
                foreach (IRecSet recSet in delRecSetList)
                {
                    (recSet as BLRecSet).OnRecSetChanged(null, RecSetOperationAction.Del);
                }
            }
        }

        protected override void SameOperation(INode node)
        {
            this.SetDeleted(node);
        }

        private void SetDeleted(INode node)
        {
            BLNode nd = (node as BLNode);
            // Every visited node is flagged, whatever its type, before the type-specific handling
            // below.
            if (!nd.IsDeleted)
            {
                nd.IsDeleted = true;
            }
            
            if (node is BLRecSet)
            {
                // if it's design mode, the deleted recset should not be added.
                if (node.Document.IsEditMode)
                {
                    this.delRecSetList.Add(node as IRecSet);
                }
            }
            else if (node is BLRefField)
            {
                // when a record is deleted ( RecSet, SvcEleSet), the RefField should be triggered to check also
                BLRefField field = (node as BLRefField);
                // Only a reference field with a selected record reaches that record's set, passing
                // the field and its InternalValue.
                if (field.selRecord != null)
                {
                    (field.selRecord.RecSet as BLRecSet).TriggerRefRecordSenstiveField(node ,field.InternalValue);
                }
            }
        }

        private IList<IRecSet> delRecSetList = new List<IRecSet>(); //this record the sets which has been realtime deleted.

    }
}
