/*
 * Undoable command that switches a node's Valid flag and InvalidError message between the old and
 * new values captured at construction. Its description reports the Valid value being applied.
 */
using System;
using System.Globalization;
using BL.Core.Interface; 
using System.Runtime.Serialization; 
namespace BL.Core
{
    [Serializable]
    [DataContract(IsReference = true)]
	/// <summary>
	/// 和设置Valid属性相关的Undo/Redo操作
	/// 添加了不同于Valid的另外一个设置InvalidError属性
	/// 记录修改前后的Invalid状态
	/// </summary>
	class ValidCommand : Command {
		private bool oldValue;
		private bool newValue;
        /// <summary>
        /// [NonSerialized] keeps both messages out of binary serialization, unlike the two flags.
        /// </summary>
        [NonSerialized]
		private CPSMessage _oldInvalidError;
        [NonSerialized]
		private CPSMessage _newInvalidError;

        public ValidCommand(BLNode node, bool oldValue, bool newValue, CPSMessage oldInvalidError, CPSMessage newInvalidError)
            : base(node)
		{
			this.oldValue = oldValue;
			this.newValue = newValue;
			this._oldInvalidError = oldInvalidError;
			this._newInvalidError = newInvalidError;
			this.ModifyInfoType = ModifyInfoType.None;
		}

		public override void Execute(bool flag)
		{
			if (flag)
			{
				targetObject.Valid = newValue;
				targetObject.InvalidError = _newInvalidError;
			}
			else
			{
				// Undo restores the two properties in the reverse order of redo: the error first,
				// then Valid.
				targetObject.InvalidError = _oldInvalidError;
				targetObject.Valid = oldValue;
			}
		}
		public override EditCommandInfo GetModifyInfo(bool flag)
		{
            EditCommandInfo info = new EditCommandInfo();
            
			if (flag)
			{
				info.OperationDescription = string.Format(CultureInfo.InvariantCulture, "Validate:{0}", newValue);
			}
            else
            {
                info.OperationDescription = string.Format(CultureInfo.InvariantCulture, "Validate:{0}", oldValue);
            }
			// TagRecord is null when the node's parent is not a record.
			info.TagRecord = targetObject.Parent as IRecord;
			return info;
		}
	}
}
