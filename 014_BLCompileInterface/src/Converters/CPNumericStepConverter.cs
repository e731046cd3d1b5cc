/*
 * Converts integer and decimal fields between a BL value and a CP count of steps: packing divides
 * by the field's Step and unpacking multiplies by it. Integer fields with Step 0 pass the value
 * through unchanged. A field that is neither integer nor decimal throws.
 */
using System;
using BL.Core.Interface;

namespace BL.Compile.Interface.Converters
{
    public class CPNumericStepConverter : AbstractBLValueConverter, IStdBLValueConverter<INumericField>
    {
        #region IBLValueConvertor Members

        public override void Pack(IField dlField)
        {
            // The integer test comes first, so a field that is both integer and decimal is handled
            // as an integer.
            var blInt = dlField as IIntegerField;
            if (blInt != null)
            {
                Pack(blInt, blInt.Value);
            }
            else
            {
                var blDec = dlField as IDecimalField;
                if (blDec != null)
                {
                    Pack(blDec, blDec.Value);
                }
                else
                {
                    throw new Exception("internal error!!");
                }
            }
        }

        public override void UnPack(IField dlField)
        {
            this.Unpack(dlField as INumericField, dlField.CPValue);
        }

        #endregion

        #region IStdBLValueConverter<INumericField> Members

        public void Pack(INumericField dlField, object value)
        {
            var intField = dlField as IIntegerField;
            if (intField != null)
            {
                if (intField.Step == 0)
                {
                    intField.CPValue = Convert.ToInt32(value);
                }
                else
                {
                    // Integer division truncates toward zero. Value 30 with Step 5 packs to 6, and
                    // 32 also packs to 6, which unpacks as 30.
                    intField.CPValue = Convert.ToInt32(value) / intField.Step;
                }
            }
            else
            {
                var decfield = dlField as IDecimalField;
                if (decfield != null)
                {
                    // Convert.ToInt64 rounds the quotient to the nearest integer, ties to even.
                    // 12.5 with Step 0.5 packs to 25, and 12.3 gives 24.6, which is stored as 25.
                    decfield.CPValue = Convert.ToInt64(Convert.ToDecimal(value) / decfield.Step);
                }
                else
                {
                    throw new Exception("incorrect field type for converter: " + dlField.FullName);
                }
            }
        }

        public void Unpack(INumericField dlField, object cpValue)
        {
            var intField = dlField as IIntegerField;
            if (intField != null)
            {
                if (intField.Step == 0)
                {
                    intField.Value = Convert.ToInt32(cpValue);
                }
                else
                {
                    intField.Value = Convert.ToInt32(cpValue) * intField.Step;
                }
            }
            else
            {
                var decfield = dlField as IDecimalField;
                if (decfield != null)
                {
                    // Multiplying back restores an on-step value exactly, so 25 times 0.5 gives
                    // 12.5.
                    decfield.Value = Convert.ToDecimal(cpValue) * Convert.ToDecimal(decfield.Step);
                }
                else
                {
                    throw new Exception("incorrect field type for converter: " + dlField.FullName);
                }
            }
        }

        #endregion
    }
}
