/*
 * Undoable command that inserts one record into a record set at a given position. Execute(true)
 * inserts it and keeps the array of records the insert returns, and Execute(false) deletes exactly
 * that array.
 */
using System;
using BL.Core.Interface; 
using System.Runtime.Serialization;
namespace BL.Core
{
     [Serializable]
     [DataContract(IsReference = true)]
     class InsertRecordCommand : Command
     {
         BLRecSet recSet;

         int location;

         BLRecord newRecord = null;

         BLRecord[] _outRecordLst = null;
         public InsertRecordCommand(BLRecSet recSet,int location, BLRecord record)
             : base(recSet)
         {
             this.recSet = recSet;
             this .location =location ;
             this.ModifyInfoType = ModifyInfoType.AddRecords;
             newRecord = record;
         }
         public override void Execute(bool flag)
         {
             if (flag)
             {
                 // The returned array, not newRecord alone, is what undo deletes and what
                 // GetModifyInfo tags.
                 _outRecordLst  = recSet.InsertRecordInternal(location, newRecord);
                 
             }
             else
             {
                 recSet.DelRecordInternal(_outRecordLst);
             }
         }
         /// <summary>
         /// _outRecordLst is null until the first Execute(true), so TagRecords is null before then.
         /// </summary>
         public override EditCommandInfo GetModifyInfo(bool flag)
         {
             EditCommandInfo info = new EditCommandInfo();
             if (flag)
             {
                 info.OperationDescription = "Insert Record at "+location ;
             }
             else
             {
                 info.OperationDescription = "Delete " + 1 + "records ";
             }
             info.TagRecords = _outRecordLst;
             return info;
         }
     }
}
