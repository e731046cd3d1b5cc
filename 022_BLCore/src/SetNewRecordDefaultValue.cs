/*
 * Visitor that resets the fields of newly added records to their default values, chosen by an
 * ignore list and by AppendResetOperation flags. VisitField decides whether a field is reset, then
 * dispatches by field type; integer, string and reference fields go through helpers. Key fields
 * draw their defaults with the help of _dicUsedValues, a per-visitor record of key values already
 * assigned, so one instance that visits several new records can hand out distinct keys. A new
 * instance starts empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Utility;
using System.Security;
using Pritatro.Common.CustomException;
using BL.Core;
using BL.Core.Interface;

namespace BL.Core
{
    public class SetNewRecordDefaultValue : Visitor
    {
        /// <summary>
        /// Field names that are never reset; null means no names are ignored.
        /// </summary>
        private IList<string> _ignoreFieldList = null;

        /// <summary>
        /// Key values assigned so far, grouped by a KeyFieldDesc of the field name, which also
        /// carries the parent record's UUID for limited key fields.
        /// </summary>
        private IDictionary<KeyFieldDesc, IList<object>> _dicUsedValues = new Dictionary<KeyFieldDesc, IList<object>>();

        /// <summary>
        /// Bit flags tested in VisitField; the parameterless and one-argument constructors leave
        /// this at ResetAllFields.
        /// </summary>
        private AppendResetOperation _resetActions = AppendResetOperation.ResetAllFields;

        public SetNewRecordDefaultValue()
        {
            this._ignoreFieldList = null;
        }

        public SetNewRecordDefaultValue(IList<string> ignoreFieldList)
        {
            this._ignoreFieldList = ignoreFieldList;
        }

        public SetNewRecordDefaultValue(IList<string> ignoreFieldList, AppendResetOperation resetActions)
        {
            this._ignoreFieldList = ignoreFieldList;
            _resetActions = resetActions;
        }

        public override void VisitField(IField field)
        {
            if (this._ignoreFieldList != null)
            {
                if (this._ignoreFieldList.Contains(field.Name))
                {
                    return;
                }
            }

            // Virtual and radio-specific fields are reset only with ResetVirtualAndRadioField.
            // Other fields are always reset with ResetRealField, and otherwise only when the
            // checks below pass.
            if (field.IsVirtualOrRadioSpecific)
            {
                // if need to reset virtual fields and radios, continue otherwise return.
                if ((this._resetActions & AppendResetOperation.ResetVirtualAndRadioField) == 0)
                {
                    return;
                }
            }
            else
            {
                // if need to reset readl fields, check reset mode
                if ((this._resetActions & AppendResetOperation.ResetRealField) == 0)
                {
                    // skip set default value for the field which is not in Out of range and not contains fixed table type field.
#region NOT reset filed action
                    bool shouldReset = false;
                    // The out-of-range and fixed-table checks exclude each other: with
                    // ResetOutOfRangeField set, the fixed-table test is never made, so with both
                    // flags an in-range fixed-type table field is left alone.
                    if ((this._resetActions & AppendResetOperation.ResetOutOfRangeField) == AppendResetOperation.ResetOutOfRangeField)
                    {
                        // The field must also implement IFieldHelper for the range check.
                        if (!(field as IFieldHelper).CheckIfFieldValueInRange())
                        {
                            shouldReset = true;
                        }
                    }
                    else if ((this._resetActions & AppendResetOperation.ResetFixTableTypeField) == AppendResetOperation.ResetFixTableTypeField)
                    {
                        // Only the field named as the table's fixed-type field, in a
                        // per-fixed-type table, is reset.
                        if (field.RecSet.IsPerFixedTypeTable)
                        {
                            if (field.Name == field.RecSet.FixedTypeTableFieldName)
                            {
                                shouldReset = true;
                            }
                        }
                    }

                    if (!shouldReset)
                    {
                        return;
                    }
#endregion
                }
            }

#region Reset Value
            // Bool, list, decimal and binary fields take their Default directly. Each test on an
            // interface is followed by a cast to the BL class, which must match.
            if (field is IBoolField)
            {
                (field as BLBoolField).InternalValue = (field as BLBoolField).Default;
            }
            else if (field is IListField)
            {
                (field as BLListField).InternalValue = (field as BLListField).Default;
            }
            else if (field is IIntegerField)
            {
                this.SetIntegerFieldDefaultValue(field as BLIntegerField);
            }
            else if (field is IDecimalField)
            {
                (field as BLDecimalField).InternalValue = (field as BLDecimalField).Default;
            }
            else if (field is IStrField)
            {
                this.SetStringFieldDefaultValue(field as BLStringField);
            }
            else if (field is IRefField)
            {
                this.SetReferFieldDefaultValue(field as BLRefField);
            }
            else if (field is IBinaryField)
            {
                (field as BLBinaryField).InternalValue = (field as BLBinaryField).Default;
            }
#endregion Reset Value
#region Set dynamic default as Edit
            //if this is a dynamic default field, set as edited when operation is edit
            if ((field.DocumentInternal as IBLDocumentHelper).OperationMode == OperationMode.Edit && !field.DocumentInternal.IsTestMode)
            {
                if (field.IsMVODynamic)
                {
                    field.UseMVODefault = true;
                }                
            }
#endregion Set dynamic default as Edit
        }

        private void SetReferFieldDefaultValue(BLRefField refField)
        {
            string strDefaultValue = refField.Default;
            // A null, empty or NoValidSelection default leaves the field on the NoValidSelection
            // key; otherwise the default is copied.
            if (!string.IsNullOrEmpty(strDefaultValue) && strDefaultValue != BLElementsConst.NoValidSelection.Key)
            {
                refField.Value =  strDefaultValue;
            }
            else
            {
                refField.Value = BLElementsConst.NoValidSelection.Key;
            }
        }

        private void AddUsedValueIntoDictionary(IField field, object uValue)
        {
            // save uniqe key in the dictionary.
            IList<object> lst = null;
            KeyFieldDesc newKeyField = new KeyFieldDesc(field.Name);
            // for only used info for specific record.
            if (field.IsLimitedKeyField)
            {
                // For limited key fields the key carries the parent record's UUID;
                // field.RecSet.Parent must be an IRecord.
                newKeyField = new KeyFieldDesc(field.Name, field.IsLimitedKeyField, (field.RecSet.Parent as IRecord).UUID);
            }
            // If the dictionary contains the key, then return the usedvalue in the list.
            if (_dicUsedValues.Keys.Contains(newKeyField))
            {
                lst = _dicUsedValues[newKeyField];
            }
            else
            {
                lst = new List<object>();
                _dicUsedValues.Add(newKeyField, lst);
            }
            // Values are appended without a duplicate check. The list is the one held in the
            // dictionary, so later lookups see it.
            lst.Add(uValue);
        }

        private string RetreiveStringFieldDefaultValue(BLStringField strField)
        {
            // If the dictionary contains the key, then return the usedvalue in the list.
            IList<object> lst = null;
            // Only key fields and value-key-default fields look up used values; all others pass
            // null to the field's own default logic.
            if (strField.IsKeyField || strField.IsValueKeyFieldDefault)
            {
                KeyFieldDesc newKeyField = new KeyFieldDesc(strField.Name);
                // for only used info for specific record.
                if (strField.IsLimitedKeyField)
                {
                    newKeyField = new KeyFieldDesc(strField.Name, strField.IsLimitedKeyField, (strField.RecSet.Parent as IRecord).UUID);
                }

                if (_dicUsedValues.Keys.Contains(newKeyField))
                {
                    lst = _dicUsedValues[newKeyField];
                }
            }

            return strField.RetreiveKeyStringFieldDefaultValue(lst);
        }
        private int RetrieveIntFieldDefaultValue(IIntegerField intField)
        {
            // If the dictionary contains the key, then return the usedvalue in the list.
            IList<object> lst = null;
            // If the dictionary contains the key, then return the usedvalue in the list.
            KeyFieldDesc newKeyField = new KeyFieldDesc(intField.Name);
            // for only used info for specific record.
            if (intField.IsLimitedKeyField)
            {
                newKeyField = new KeyFieldDesc(intField.Name, intField.IsLimitedKeyField, (intField.RecSet.Parent as IRecord).UUID);
            }

            // Unlike the string case, the used list is looked up for every integer field, key or
            // not.
            if (_dicUsedValues.Keys.Contains(newKeyField))
            {
                lst = _dicUsedValues[newKeyField];
            }
            return (intField as BLIntegerField).RetrieveIntFieldDefaultValue(lst);
        }

        private void SetStringFieldDefaultValue(BLStringField strField)
        {
            if (strField.IsKeyField)
            {
                // Set value for key field
                string retvalue = this.RetreiveStringFieldDefaultValue(strField);
                strField.InternalValue = retvalue.ToString();
                // Only key fields record their value, so later key fields in the same visit see
                // it. Value-key-default fields read the list but add nothing.
                this.AddUsedValueIntoDictionary(strField, strField.InternalValue);
            }
            else if (strField.IsValueKeyFieldDefault)
            {
                string retvalue = this.RetreiveStringFieldDefaultValue(strField);
                strField.InternalValue = retvalue;
            }
            else
            {
                strField.InternalValue = this.RetreiveStringFieldDefaultValue(strField);
            }
        }
        private void SetIntegerFieldDefaultValue(BLIntegerField intField)
        {
            if (intField.IsKeyField)
            {
                intField.InternalValue = this.RetrieveIntFieldDefaultValue(intField);
                this.AddUsedValueIntoDictionary(intField, intField.InternalValue);
            }
            else
            {
                intField.InternalValue = this.RetrieveIntFieldDefaultValue(intField);
            }
        }
    }
}
