/*
 * Boolean converter. Packing copies Value to CPValue unchanged, and unpacking converts CPValue
 * back with Convert.ToBoolean.
 */
using System;
using BL.Core.Interface;

namespace BL.Compile.Interface.Converters
{
    public class CPBoolConverter : AbstractBLValueConverter, IStdBLValueConverter<IBoolField>
    {
        #region IStdBLValueConverter<IBoolField> Members

        public override void Pack(IField dlField)
        {
            var blBoolField = this.ConvertTo<IBoolField>(dlField);
            if (blBoolField != null)
            {
                Pack(blBoolField, blBoolField.Value);
            }
        }

        public override void UnPack(IField dlField)
        {
            var blBoolField = this.ConvertTo<IBoolField>(dlField);
            if (blBoolField != null)
            {
                Unpack(blBoolField, blBoolField.CPValue);
            }
        }

        public void Pack(IBoolField dlField, object value)
        {
            dlField.CPValue = value;
        }

        public void Unpack(IBoolField dlField, object cpValue)
        {
            // Convert.ToBoolean maps null to false and any non-zero number to true, and parses
            // "True" or "False" text. Other strings throw FormatException.
            dlField.Value = Convert.ToBoolean(cpValue);
        }

        #endregion
    }
}
