/*
 * Converts a frequency between a decimal GUI value in MHz, or in kHz when built with kiloHertz
 * true, and an integer CP value. Packing scales to hertz, checks that the value lies on the
 * field's step and on a 5 Hz grid, and stores the count of 5 Hz units. Unpacking goes through
 * DataCvt with the same unit flag. The typed two-argument Unpack is not supported.
 */
using System;
using BL.Core.Interface;
using BL.Utility;

namespace BL.Compile.Interface.Converters
{
    public class CPFreqConverter : AbstractBLValueConverter, IStdBLValueConverter<IDecimalField>
    {
        bool kiloHertz = false;
        public CPFreqConverter(bool kiloHertz)
        {
            this.kiloHertz = kiloHertz;
        }

        #region IStdBLValueConverter<IDecimalField> Members

        public override void Pack(IField dlField)
        {
            IDecimalField decField = this.ConvertTo<IDecimalField>(dlField);
            if (decField != null)
            {
                Pack(decField, decField.Value);
            }
            else
            {
                throw new Exception("internal error");
            }
        }

        public override void UnPack(IField dlField)
        {
            IDecimalField decField = dlField as IDecimalField;

            // Uses the one-argument Unpack, which yields 0 when CPValue is null, so such a field
            // ends with Value 0.
            decField.Value = Convert.ToDecimal(Unpack(decField));
        }

        public void Pack(IDecimalField field, object value)
        {
            decimal s = (decimal)value;
            decimal multiple = new decimal(0);
            if (kiloHertz)
            {
                multiple = new decimal(1000);
            }
            else
            {
                multiple = new decimal(1000000);
            }

            // Example in MHz: 146.5 with Step 0.0125 gives 146500000 Hz and a 12500 Hz step. The
            // remainder is 0, the 5 Hz check passes and CPValue becomes 29300000.
            decimal freqByHzUnit = s * multiple;
            decimal freqStep = Convert.ToDecimal(field.Step) * multiple;
            decimal X = Convert.ToDecimal(freqStep);
            decimal Y = freqByHzUnit - Math.Floor((freqByHzUnit / X)) * X;
            // A value off the step, or not a multiple of 5 Hz, throws ArgumentException and leaves
            // CPValue unchanged.
            if (Y == 0.0M)
            {
                decimal Z = new decimal(5);
                Y = freqByHzUnit - Math.Floor((freqByHzUnit / Z)) * Z;
                if (Y == 0.0M)
                {
                    X = freqByHzUnit / Z;
                }
                else
                {
                    throw new ArgumentException("AcpResources.UI_Value_Not_On_Step");
                }
            }
            else
            {
                throw new ArgumentException("cpResources.UI_Value_Not_On_Step");
            }

            field.CPValue = (int)X;
        }
        #endregion

        public double Unpack(IDecimalField dlField)
        {
            double valueInGui = 0;

            if (dlField != null)
            {
                if (dlField.CPValue != null)
                {
                    valueInGui = DataCvt.FrequencyConvertFromCP2GUI(dlField.CPValue, kiloHertz);
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("incorrect unpacking : " + dlField.FullName);
                }
            }
            return valueInGui;
        }


        #region IStdBLValueConverter<IDecimalField> Members


        public void Unpack(IDecimalField dlField, object cpValue)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
