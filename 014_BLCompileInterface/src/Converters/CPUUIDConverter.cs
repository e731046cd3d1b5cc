using System;
using System.Globalization;
using BL.Core.Interface;

namespace BL.Compile.Interface.Converters
{
    /// <summary>
    /// A UUID field: the field shows the dashed form, the codeplug keeps the 32 hex digits.
    /// </summary>
    public class CPUUIDConverter : AbstractBLValueConverter
    {
        public override void Pack(IField dlField)
        {
            dlField.CPValue = Guid.Parse(this.ConvertTo<IStrField>(dlField).Value).ToString("N").ToUpper(CultureInfo.InvariantCulture);
        }

        public override void UnPack(IField dlField)
        {
            this.ConvertTo<IStrField>(dlField).Value = Guid.Parse(Convert.ToString(dlField.CPValue, CultureInfo.InvariantCulture)).ToString().ToUpper(CultureInfo.InvariantCulture);
        }
    }
}
