using System;
using BL.Core.Interface;

namespace BL.Compile.Interface.Converters
{
    /// <summary>
    /// A decimal field stored as whole steps above an offset, scaled by a multiple:
    /// CP value = (value - offset) * multiple / step. With offset 37.5 and step 7.5, 45 is stored
    /// as 1; with multiple 10 and step 1, 12.3 is stored as 123.
    /// </summary>
    public class FactorConverterForFloatNumber : AbstractBLValueConverter
    {
        private readonly decimal offset;
        private readonly decimal multiple;
        private readonly decimal step;

        public FactorConverterForFloatNumber(double offset, double multiple, double step)
        {
            this.offset = Convert.ToDecimal(offset);
            this.multiple = Convert.ToDecimal(multiple);
            this.step = Convert.ToDecimal(step);
        }

        public override void Pack(IField dlField)
        {
            dlField.CPValue = Convert.ToInt32(Math.Round((this.ConvertTo<IDecimalField>(dlField).Value - offset) * multiple / step));
        }

        public override void UnPack(IField dlField)
        {
            this.ConvertTo<IDecimalField>(dlField).Value = Convert.ToDecimal(dlField.CPValue) * step / multiple + offset;
        }
    }
}
