/*
 * An undoable reordering of a record block within a record set, reporting itself as an order
 * change.
 */
using System;
using System.Runtime.Serialization;

namespace BL.Core
{
	[Serializable]
	[DataContract(IsReference = true)]
	internal class MoveRecordCommand : RecordCommand
	{
		BLRecSet recSet;

		int startRecNum;
		int num;
		int offset;

		public MoveRecordCommand(BLRecSet recSet, int index, int count, int offset) : base(recSet)
		{
			this.recSet = recSet;
			startRecNum = index;
			num = count;
			this.offset = offset;
			ModifyInfoType = ModifyInfoType.OrderChange;
		}

		public override void Execute(bool flag)
		{
			// Undo moves the block from its new start back by the negated offset. For example,
			// index 2, count 3 and offset 4 move to 6, and undo moves from 6 by -4.
			if(flag)
			{
				recSet.MoveRecordInternal(startRecNum, num, offset);
			}
			else
				recSet.MoveRecordInternal(startRecNum + offset, num, -offset);
		}

		public override EditCommandInfo GetModifyInfo(bool flag)
		{
			EditCommandInfo ret = new EditCommandInfo();

			if(flag)
			{
				ret.OperationDescription = "Move record " + startRecNum + " with Offset " + offset;
			}
			else
			{
				// The description keeps the original start index and shows only the offset
				// negated.
				ret.OperationDescription = "Move record " + startRecNum + " with Offset " + (-offset);
			}

			return ret;
		}
	}
}
