/*
 * Provides an undoable value change for typed fields, plus a boolean field type. ModifyCommand
 * must be built before the field changes, because its constructor reads the field's current value
 * and extra undo info as the "old" state. Execute(true) applies the new value and Execute(false)
 * restores the old one. On its first undo, Execute(false) also snapshots the field's extra info so
 * a later redo can put it back. BLBoolField accepts boolean text or unsigned integers when parsing
 * strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Runtime.Serialization;
using BL.Core.Interface;

namespace BL.Core
{
	[Serializable]
	[DataContract(IsReference = true)]
	[KnownType("GetTypes")]
	public class ModifyCommand<T> : Command where T : IComparable<T>
	{
		private T newValue;
		private T oldValue;

		/// <summary>
		/// oldInfo is taken in the constructor. newInfo stays null until the first undo fills it.
		/// </summary>
		private ArrayList oldInfo;
		private ArrayList newInfo;

        /// <summary>
        /// Named by the KnownType attribute, so the data contract serializer learns the closed
        /// generic command type.
        /// </summary>
        static Type[] GetTypes()
        {
            Type[] types = new Type[] { typeof(ModifyCommand<T>) };
            return types;
        }

		public ModifyCommand(BLField<T> field, T newValue) : base(field)
		{
			this.newValue = newValue;
			oldValue = field.InternalValue;
			oldInfo = field.GetUndoAdditionalInfor();
			ModifyInfoType = ModifyInfoType.ValueChange;
		}

		public override void Execute(bool flag)
		{
			if(flag)
            {
                (TargetObject as BLField<T>).InternalValue = newValue;

                // For a reference field, a new value that is a unique record identifier selects
                // the refer-set type. This happens only when the last constraint property was
                // PassiveValueSetter or ActiveValueSetter and exactly one original refer-set type
                // is available.
                if (targetObject is IRefField)
                {
                    if (newValue != null && newValue.ToString().IsUnqiueRecordIdentifier())
                    {
                        BLRefField rf = (targetObject as BLRefField);

                        if (rf.ConManager.LastConsMethodInfo !=null && (rf.ConManager.LastConsMethodInfoCheckProperty =="PassiveValueSetter" || rf.ConManager.LastConsMethodInfoCheckProperty =="ActiveValueSetter"))
                            if (rf.AvaiRefSetTypeLstOriginal != null && rf.AvaiRefSetTypeLstOriginal.Count == 1)
                                rf.CurReferSetType = rf.AvaiRefSetTypeLstOriginal[0];
                    }
                }

				// Before any undo, newInfo is null, so the first forward execution only sets the
				// value.
				if(newInfo != null)
					(TargetObject as BLField<T>).RestoreUndoAdditionalInfor(newInfo);
			}
			else
			{
				// Only the first undo captures the post-change info; later undo and redo cycles
				// reuse that snapshot.
				if(newInfo == null)
				{
					newInfo = (TargetObject as BLField<T>).GetUndoAdditionalInfor();
				}

				(TargetObject as BLField<T>).InternalValue = oldValue;
				Debug.Assert(oldInfo != null);
				(TargetObject as BLField<T>).RestoreUndoAdditionalInfor(oldInfo);
			}
		}

		/// <summary>
		/// The flag only swaps the description, e.g. old 1 and new 2 give from "1" to "2" forward
		/// and from "2" to "1" for undo. OldValue and NewValue keep construction order either way.
		/// </summary>
		public override EditCommandInfo GetModifyInfo(bool flag)
		{
			EditCommandInfo ret = new EditCommandInfo();

			string strOldValue = string.Empty;
			string strNewValue = string.Empty;

			if (oldValue != null)
				strOldValue = oldValue.ToString();
			if (newValue != null)
				strNewValue = newValue.ToString();

			if(flag)
			{
				ret.OperationDescription = "Modify  from \"" + strOldValue + "\" to \"" + strNewValue + "\"";
			}
			else
			{
				ret.OperationDescription = "Modify  from \"" + strNewValue + "\" to \"" + strOldValue + "\"";
			}

			ret.TagRecord = targetObject.Parent as IRecord;
			ret.TagNode = targetObject;
			ret.OldValue = strOldValue;
			ret.NewValue = strNewValue;
			ret.OldInfo = oldInfo;
			ret.NewInfo = newInfo;
			return ret;
		}

		/// <summary>
		/// The constructor sets the new value to this command's old value. The initializer then
		/// overrides oldValue with this.newValue and newInfo with this.oldInfo, so executing it
		/// forward restores the old value and its info.
		/// </summary>
		internal ModifyCommand<T> GetReverseCommand()
		{
			return new ModifyCommand<T>(TargetObject as BLField<T>, oldValue) { oldValue = this.newValue,
				newInfo = this.oldInfo };
		}
	}

	[Serializable]
	[DataContract(IsReference = true)]
	public class BLBoolField : BLField<bool>, IBoolField
	{
        public override IField Make()
        {
            return new BLBoolField();
        }

        public override IDictionary<string, object> ComparablePropertyInfo()
        {
            IDictionary<string, object> properties = base.ComparablePropertyInfo();
            properties.Add("Value", Value);
            return properties;
        }

        /// <summary>
        /// Tries boolean text first, then an unsigned integer where nonzero means true. For
        /// example, "0" gives false, "7" gives true, and "-1" fails, returning false with tValue
        /// false.
        /// </summary>
        public override bool TryParseStringValueToValue(string strValue, out bool tValue)
        {
            tValue = false;
            if (bool.TryParse(strValue, out tValue))
                return true;

            uint u;
            if (uint.TryParse(strValue, out u))
            {
                tValue = (u != 0);
                return true;
            }

            return false;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
	};
}
