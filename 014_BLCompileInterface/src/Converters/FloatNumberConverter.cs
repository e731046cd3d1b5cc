using System;
using System.Globalization;
using BL.Core.Interface;

namespace BL.Compile.Interface.Converters
{
    /// <summary>
    /// A decimal field stored as text with a fixed number of integer and fraction digits: with 4
    /// and 3, 12.5 is stored as "0012.500".
    /// </summary>
    public class FloatNumberConverter : AbstractBLValueConverter
    {
        private readonly string format;

        public FloatNumberConverter(int integerDigits, int fractionDigits)
        {
            format = new string('0', integerDigits) + "." + new string('0', fractionDigits);
        }

        public override void Pack(IField dlField)
        {
            dlField.CPValue = this.ConvertTo<IDecimalField>(dlField).Value.ToString(format, CultureInfo.InvariantCulture);
        }

        public override void UnPack(IField dlField)
        {
            this.ConvertTo<IDecimalField>(dlField).Value = decimal.Parse(Convert.ToString(dlField.CPValue, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }
    }
}
