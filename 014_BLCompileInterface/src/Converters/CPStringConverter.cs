using System;
using System.Globalization;
using BL.Core.Interface;

namespace BL.Compile.Interface.Converters
{
    /// <summary>
    /// A string field goes to the codeplug and back as it is.
    /// </summary>
    public class CPStringConverter : AbstractBLValueConverter, IStdBLValueConverter<IStrField>
    {
        public override void Pack(IField dlField)
        {
            var strField = this.ConvertTo<IStrField>(dlField);
            Pack(strField, strField.Value);
        }

        public override void UnPack(IField dlField)
        {
            var strField = this.ConvertTo<IStrField>(dlField);
            Unpack(strField, strField.CPValue);
        }

        public void Pack(IStrField dlField, object value)
        {
            dlField.CPValue = value;
        }

        public void Unpack(IStrField dlField, object cpValue)
        {
            dlField.Value = Convert.ToString(cpValue, CultureInfo.InvariantCulture);
        }
    }
}
