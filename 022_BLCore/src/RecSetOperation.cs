/*
 * Creates records from a set's template record and decides whether records may be added to or
 * deleted from a set. New records get a sequential UUID and a creation relationship taken from the
 * document state. The delete check combines set type, minimum count and references that reach
 * outside the record's top record. The add check compares the requested count with the set's
 * threshold for new records.
 */
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Visitors;
using BL.Core.Interface;

namespace BL.Core
{
    /// <summary>
    /// 用于RecSet上的操作
    /// </summary>
    public class RecSetOperation
    {
        /// <summary>
        /// Create a default record with data in RecSet(its defRecord).
        /// </summary>
        /// <param name="recSet"></param>
        /// <returns></returns>
        public BLRecord NewOneDefaultRecordData(BLRecSet recSet)
        { 
            // Relationship rule: no document gives LOCAL; a document that is unpacking or in edit
            // mode gives INTERNAL; any other document gives LOCAL.
            BLRecord newRecord = ((recSet).defRecord.Clone() as BLRecord);

            newRecord.UUID = UuidOP.NewSqeuentialGuid().ToString();

            if (recSet.Document == null)
            {
                newRecord._createRelationship = CreateRelationship.LOCAL;
            }
            else if (recSet.Document.IsUnpacking)
            {
                newRecord._createRelationship = CreateRelationship.INTERNAL;
            }
            else if (recSet.Document.IsEditMode)
            {
                newRecord._createRelationship = CreateRelationship.INTERNAL;
            }
            else
            {
                newRecord._createRelationship = CreateRelationship.LOCAL;
            }

            // After clearing string and list values, the visitor fills nested sets with their
            // default records. The new record is not given a parent or RecNum and is not added to
            // recSet; the caller does that.
            ClearValueOfNewRecord(newRecord);

            using (Visitor visitor = new InternalSetAddVisitor())
            {
                newRecord.Accept(visitor);
            }

            return newRecord;
        }

        // The record clone from the defaultRecord
        public static void ClearValueOfNewRecord(BLRecord defRecord)
        {
            BLNode walkThurNode;
            foreach (INode node in defRecord.Children)
            {
                walkThurNode = node as BLNode;
                // Only direct children are handled; fields inside nested sets are left alone, and
                // non-string, non-list fields such as integers keep the template's values.
                if (!(walkThurNode is IField))
                {
                    continue;
                }

                // InternalValue is set to null for string fields and for list fields.
                if (walkThurNode is IStrField)
                {
                    (walkThurNode as BLStringField).InternalValue = null;
                }
                else if (walkThurNode is IListField)
                {
                    (walkThurNode as BLListField).InternalValue = null;
                }
            }
        }

        /// <summary>
        /// 创建一条空白数据的记录
        /// </summary>
        /// <param name="recSet"></param>
        /// <returns></returns>
        public BLRecord NewOneDefaultRecordEmptyData(BLRecSet recSet)
        {
            // Unlike NewOneDefaultRecordData, this neither clears field values nor fills nested
            // sets, so the clone keeps the template's contents.
            BLRecord newRecord = ((recSet).defRecord.Clone() as BLRecord);

            newRecord.UUID = UuidOP.NewSqeuentialGuid().ToString();

            if (recSet.Document == null)
            {
                newRecord._createRelationship = CreateRelationship.LOCAL;
            }
            else if (recSet.Document.IsUnpacking)
            {
                newRecord._createRelationship = CreateRelationship.INTERNAL;
            }
            else if (recSet.Document.IsEditMode)
            {
                newRecord._createRelationship = CreateRelationship.INTERNAL;
            }
            else
            {
                newRecord._createRelationship = CreateRelationship.LOCAL;
            }
            
            return newRecord;
        }

        #region Check If allow to delete
        ///<Summary>
        // When the source Set is a Refered Set, can not delete Record base on RecNum. 
        // Because the Record may related to other Record that from outside Referd Set.
        // if Source Set are one of these following types, then refer to UUID not RecNum
        // 1.Detached  2.ReferTable
        ///<Summary>
        internal MagResult CheckIfAllowToDelete(BLRecSet recSet, IRecord[] newRecords)
        {
            // Success starts true, and each failing rule below sets an error ID and turns it
            // false.
            MagResult magResult = new MagResult();
            magResult.Success = true;
            // A fixed-type table refuses deletion unless the document is in test mode; that case
            // uses the add-refused error ID.
            if (recSet.IsPerFixedTypeTable)
            {
                if (!recSet.Document.IsTestMode)
                {
                    magResult.ErrorID = Pritatro.Common.CustomException.BLCommonError.BLCOMMONERROR_RECORDSET_HAS_NO_ALLOWN_TO_ADD;
                    magResult.Success = false;
                    return magResult;
                }
            }

            // Test mode allows deletion without the count and reference checks.
            if (recSet.Document.IsTestMode)
            {
                return magResult;
            }
            
            if (recSet.RecSetType == SetType.RefTable
                || (recSet.RecSetType == SetType.Detached && !recSet.IsShareableSet)
                )
            {
                // The remaining count must stay at or above MinNum. With TotalNum 5, three records
                // to delete and MinNum 3, 5 - 3 = 2 < 3 and deletion is refused.
                if ((recSet.TotalNum - newRecords.Length) < recSet.MinNum)
                {
                    magResult.ErrorID = Pritatro.Common.CustomException.BLCommonError.BLCOMMONERROR_RECORDSET_DELETE_NUM_OUT_OF_RANGE;
                    magResult.Success = false;
                    return magResult;
                }
            }

            //Judge record if be referred by set outside current document
            foreach (IRecord node in newRecords)
            {
                BLRecord record = (BLRecord)node;

                // The reference check applies to records created INTERNAL, to any record of a
                // reference table, and to records whose set is not shareable.
                if (record.CreateRel == CreateRelationship.INTERNAL || 
                    recSet.RecSetType == SetType.RefTable || 
                    (!record.RecSet.IsShareableSet))
                {
                    IRecord topRecord = record.TopRecord;
                    bool readyToDelete = true;

                    // Each reference field listed for the record or a record below it must sit
                    // under the same top record; one under another top record blocks deletion. The
                    // loop keeps checking later records but only sets the same error again.
                    foreach (BLRefField refField in DeepListAllReferFieldsInCurrentRecord(record))
                    {
                        IRecord relatedRecord = refField.TopRecord;
                        if (topRecord != relatedRecord)
                        {
                            readyToDelete = false;
                            break;
                        }
                    }
                    if (!readyToDelete)
                    {
                        magResult.ErrorID = Pritatro.Common.CustomException.BLCommonError.BLCOMMONERROR_RECORDSET_HAS_NO_ALLOWN_TO_DELETE;
                        magResult.Success = false;
                    }
                }
            }


            return magResult;
        }

        /// <summary>
        /// ListAllRecordVisitor collects the record and the records nested under it, and each one's
        /// ListAllReferFieldsInternal result is merged into one list.
        /// </summary>
        private List<IRefField> DeepListAllReferFieldsInCurrentRecord(BLRecord record)
        {
            List<IRefField> refFieldList = new List<IRefField>();

            List<IRecord> allRecordList = new List<IRecord>();
            using (ListAllRecordVisitor visitor = new ListAllRecordVisitor())
            {
                record.Accept(visitor);
                allRecordList.AddRange(visitor.AllRecords);
            }

            foreach (BLRecord node in allRecordList)
            {
                refFieldList.AddRange(node.ListAllReferFieldsInternal());
            }

            return refFieldList;
        }

        #endregion

        #region Check if allow to add

        //When the source Set is a Refered Set,can not add Record base on RecNum.
        //Because the Record may related to other Record that from outside Referd Set
        internal MagResult CheckIfAllowToAdd(BLRecSet recSet, int moreNum)
        {
            MagResult magResult = new MagResult();
            // A template with no children leaves nothing to clone, so adding is refused.
            if (recSet.defRecord == null ||
                recSet.defRecord.Children == null ||
                recSet.defRecord.Children.Length == 0)
            {
                magResult.Success = false;
                magResult.ErrorID = Pritatro.Common.CustomException.BLCommonError.BLCOMMONERROR_RECORDSET_HAS_NO_ALLOWN_TO_ADD;
                return magResult;
            }

            // A detached set in a document whose mode is Detached skips the count limit.
            if (recSet.RecSetType == SetType.Detached)
            {
                if (recSet.Document.DocMode == DocMode.Detached)
                {
                    return magResult;
                }
            }

            int allowAddCount = recSet.GetNewNumThresOfSet();

            // With a threshold of 2, asking for 3 more is refused and asking for 2 passes.
            if (moreNum > allowAddCount)
            {
                magResult.Success = false;
                magResult.ErrorID = Pritatro.Common.CustomException.BLCommonError.BLCOMMONERROR_RECORDSET_NEW_NUM_OUT_OF_RANGE;
                return magResult;
            }

            return magResult;
        }

        #endregion
    }
}
