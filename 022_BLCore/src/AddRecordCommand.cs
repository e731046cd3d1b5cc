/*
 * Undoable command that adds a batch of records to a record set. Execute(true) appends them with
 * the given reset actions and ignored fields. Execute(false) deletes them again and keeps the
 * array the delete returns as the records to add on the next redo.
 */
using System;
using System.Collections.Generic;
using BL.Core.Interface ;
using System.Runtime.Serialization;
namespace BL.Core
{
    [Serializable]
    [DataContract(IsReference = true)]
	class AddRecordCommand : RecordCommand
	{
		//这个是TargetObject应该是RecordSet
		BLRecSet recSet;

		/// <summary>
		/// Count taken once from the constructor's array, so the description keeps this number even
		/// after undo replaces records.
		/// </summary>
		int num;

		BLRecord[] records = null;

        AppendResetOperation _resetActions = AppendResetOperation.None;

        System.Collections.Generic.IList<string> _ignoreResetFieldList = null;
        public AddRecordCommand(BLRecSet recSet, BLRecord[] newRecords, AppendResetOperation resetActions, System.Collections.Generic.IList<string> ignoreFieldList)
            : base(recSet)
		{
			this.recSet = recSet;
			this.records = newRecords;
			// A null newRecords throws here when Length is read.
			this.num = newRecords.Length;
			this.ModifyInfoType = ModifyInfoType.AddRecords;
            this._resetActions = resetActions;
            _ignoreResetFieldList = ignoreFieldList;
		}
		public override void Execute(bool flag)
		{
			if (flag)
			{
                recSet.AddRecordInternal(records, _resetActions,_ignoreResetFieldList);
			}
			else
			{
                records = recSet.DelRecordInternal(records);
			}
		}
		public override EditCommandInfo GetModifyInfo(bool flag)
		{
			EditCommandInfo info = new EditCommandInfo();
			if (flag)
			{
				info.OperationDescription = "Add " + num + "records ";
			}
			else
			{
				info.OperationDescription = "Delete " + num + "records ";
			}
			info.SetType = this.recSet.Name;
			info.TagRecords = records;
			return info;
		}
	}
}
