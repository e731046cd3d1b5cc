/*
 * Undoable command that deletes records from a record set. The constructor copies the given array
 * and sorts the copy by RecNum. Execute(true) deletes the copy and keeps the array the delete
 * returns, and Execute(false) restores that array.
 */
using System;
using System.Collections.Generic;
using BL.Core.Interface ; 
using System.Runtime.Serialization;
namespace BL.Core
{
    [Serializable]
    [DataContract(IsReference = true)]
    class DelRecordCommand : RecordCommand
    {
        //这个是TargetObject应该是RecordSet
        BLRecSet recSet;
        BLRecord[] _InputDelListt;
        BLRecord[] _outDelLst;
        public DelRecordCommand(BLRecSet recSet, BLRecord[] delArray)
            : base(recSet)
        {
            this.recSet = recSet;
            // The copy leaves the caller's array unsorted; sorting puts records in ascending
            // RecNum order, e.g. RecNums 7, 2, 5 become 2, 5, 7.
            _InputDelListt = new BLRecord[delArray.Length];
            delArray.CopyTo(_InputDelListt, 0);
            Array.Sort<IRecord>(_InputDelListt, new SortRecordByRecNum());
            this.ModifyInfoType = ModifyInfoType.DelRecords;
        }
        public override void Execute(bool flag)
        {
            if (flag)
            {
                _outDelLst = recSet.DelRecordInternal(_InputDelListt);
            }
            else
            {
                recSet.RecoverDelRecords(_outDelLst); 
            }
        }
        /// <summary>
        /// Reads _outDelLst, which only Execute(true) sets, so this must follow a redo.
        /// </summary>
        public override EditCommandInfo GetModifyInfo(bool flag)
        {
            EditCommandInfo info = new EditCommandInfo();
            if (flag)
            {
                info.OperationDescription = "Delete " + _outDelLst.Length + "records ";
            }
            else
            {
                info.OperationDescription = "Add " + _outDelLst.Length + "records ";
            }
            info.TagRecords = _outDelLst;
            return info;
        }

        class SortRecordByRecNum : System.Collections.Generic.IComparer<BL.Core.Interface.IRecord>
        {
            #region IComparer<IRecord> Members

            /// <summary>
            /// Orders by RecNum alone; equal numbers compare as 0, so their relative order after
            /// Array.Sort is not fixed.
            /// </summary>
            public int Compare(IRecord x, IRecord y)
            {
                if (x.RecNum == y.RecNum)
                {
                    return 0;
                }
                else if (x.RecNum > y.RecNum)
                {
                    return 1;
                }
                else
                {
                    return -1;
                }
            }

            #endregion
        }

    }
}
