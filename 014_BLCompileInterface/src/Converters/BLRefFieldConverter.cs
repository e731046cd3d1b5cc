/*
 * Moves reference fields between their BL form, a record UUID, and their CP form, a ReferenceValue
 * holding either a record index or a prepended choice. Packing prefers the selected record over
 * the raw value. Unpacking resets the field, fails, or looks the record up by index in the field's
 * record set, evaluating any master field first. GetPackingRefIndex, GetUnpackingRefIndex and
 * UnpackRecordIndex are virtual so subclasses can remap indices, and the R01 subclass skips
 * unpacking for one codeplug version.
 */
using System;
using System.Linq;
using BL.Core.Interface;
using BL.Utility;

namespace BL.Compile.Interface.Converters
{
    public class BLRefFieldConverter : AbstractBLValueConverter, IStdBLValueConverter<IRefField>
    {
        public override void Pack(IField dlField)
        {
            var newField = this.ConvertTo<IRefField>(dlField);

            if (newField != null)
            {
                object pakedVal = newField.Value;
                // A selected record wins over Value, so the record branch of the typed Pack is
                // taken whenever one is set.
                if (newField.SelRecord != null)
                {
                    pakedVal = newField.SelRecord;
                }

                Pack(newField, pakedVal);
            }
        }

        public override void UnPack(IField dlField)
        {
            var refFld = this.ConvertTo<IRefField>(dlField);
            Unpack(refFld, refFld.CPValue);
        }


        #region IStdBLValueConverter<IRefField> Members

        public void Pack(IRefField blRef, object value)
        {
            ReferenceValue refVal = new ReferenceValue();

            //pack BL value to string or int
            IRecord refRecord = value as IRecord;
            // A non-record value must be a string found in the prepend list, stored by its choice
            // index with IsPrependValue set. An unknown string or any other type throws before
            // CPValue is assigned.
            if (refRecord == null)
            {
                if (value is string)
                {
                    var prependChoice = blRef.PrependKeyValueList.FindCPValueByStringValue(value as string);
                    if (prependChoice != BLElementsConst.ChoiceNotFound.Value)
                    {
                        refVal.IsPrependValue = true;
                        refVal.ReferenceIndex = prependChoice;
                    }
                    else
                    {
                        throw new Exception("unexpected value for ref field : " + blRef.FullName);
                    }
                }
                else
                {
                    throw new Exception("incorrect value: " + blRef.FullName);
                }
            }
            else
            {
                refVal.IsPrependValue = false;
                refVal.ReferRecord = refRecord;
                // The index comes from the virtual hook, which by default returns the record's
                // RecNum.
                refVal.ReferenceIndex = GetPackingRefIndex(refRecord);
            }

            blRef.CPValue = refVal;
        }

        #endregion

        public void Unpack(IRefField refFld, object cpValue)
        {
            var refValue = cpValue as ReferenceValue;
            // A field missing from the CP, or a non-CPS field whose reference came back
            // unexpected, is reset and logged rather than treated as an error. Loger must be set
            // for this path.
            if (refValue != null && (refValue.FieldNotExistInCP
                || (refFld.IsNonCPSField && refValue.ResolveStatus == ResolvedStatus.Unexpected)))
            {
                refFld.Reset(true);
                Loger.Log("Reset refer field: " + refFld.FullName);
                return;
            }

            // Any other null or unexpected value is logged to the Exception_Logger and thrown with
            // a message naming the field and the cause.
            if (refValue == null || refValue.ResolveStatus == ResolvedStatus.Unexpected)
            {
                string msg = string.Format("Unpack(), Field '{0}' meet an Internal Error.\n", refFld.FullName);
                if (refValue == null)
                {
                    msg += "Unpack(), refValue == null\n";
                }
                else if (refValue.ResolveStatus == ResolvedStatus.Unexpected)
                {
                    msg += "Unpack(), refValue.ResolveStatus == ResolvedStatus.Unexpected\n";
                }
                LogManager.GetLogger("Exception_Logger").Error(msg);
                throw new Exception(msg);
            }

            //unpacking reference value to BL
            if (refValue != null
                && refValue.ResolveStatus == ResolvedStatus.Resolved
                && refValue.ReferenceType == ReferenceType.BLRef2CPInt)
            {
                // Reached only for resolved BLRef2CPInt references, so any other status or type
                // leaves Value as it was. The stored index passes through the virtual hook, which
                // leaves it unchanged by default.
                var refIndex = GetUnpackingRefIndex(refValue.ReferenceIndex);

                #region can not remove this, will cause issue in 1_2_4, need upgrade CPS and do the data regression

                if (refFld.MasterField != null)
                {
                    // for the reference field with master field, it should set the value of master field first
                    // the value of master field will affect to seek a correct reference set later
                    GetBLValueOfOtherField(refFld.MasterField);
                }

                #endregion
                // The record set is found from RecSetPath, absolute or relative to the field. If
                // none is found, Value is left unchanged.
                var refSet = refFld.GetRecSetByAbsOrRelPath(refFld.RecSetPath);
                if (refSet != null)
                    UnpackRecordIndex(refSet, refFld, refIndex);
            }

            // Debug-only check that a non-Synchronize reference ended with a value set.
            System.Diagnostics.Debug.Assert(refValue == null || refValue.ReferenceType == ReferenceType.Synchronize || !string.IsNullOrEmpty(refFld.Value));
        }

        protected virtual int GetPackingRefIndex(IRecord rec)
        {
            return rec.RecNum;
        }

        /// <summary>
        /// The index must be below the set's record count. With 4 records, index 3 picks the last
        /// one and index 4 throws. A null record at a valid index also throws.
        /// </summary>
        protected virtual void UnpackRecordIndex(IRecSet refSet, IRefField refFld, int refIndex)
        {
            if (refSet.Count() > refIndex)
            {
                var record = refSet[refIndex];
                if (record != null)
                {
                    refFld.Value = record.UUID; //Unpack the said record reference.
                    System.Diagnostics.Trace.WriteLine("[Compile] Resolved BL Reference field-" + refFld.FullName + " => " + record.FullName);
                }
                else
                {
                    throw new Exception("null ref record..." + refFld.FullName);
                }
            }
            else
            {
                throw new Exception("out of range for reference field: " + refFld.FullName);
            }
        }

        protected virtual int GetUnpackingRefIndex(int index)
        {
            return index;
        }
    }

    public class BLRefFieldConverterForR01 : BLRefFieldConverter
    {
        public override void UnPack(IField dlField)
        {
            // Unpacking runs only when the document's codeplug version differs from "R01.00.00" by
            // exact string comparison. For that version the field keeps its current value.
            if (dlField.Document.CodeplugVersion != "R01.00.00")
            {
                base.UnPack(dlField);
            }
        }
    }
}
