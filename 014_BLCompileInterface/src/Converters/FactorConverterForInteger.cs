using System;
using BL.Core.Interface;

namespace BL.Compile.Interface.Converters
{
    /// <summary>
    /// An integer field whose codeplug value counts units of the factor: with factor 25, 100 ms is
    /// stored as 4.
    /// </summary>
    public class FactorConverterForInteger : AbstractBLValueConverter
    {
        private readonly int factor;

        public FactorConverterForInteger(int factor)
        {
            this.factor = factor;
        }

        public override void Pack(IField dlField)
        {
            dlField.CPValue = this.ConvertTo<IIntegerField>(dlField).Value / factor;
        }

        public override void UnPack(IField dlField)
        {
            this.ConvertTo<IIntegerField>(dlField).Value = Convert.ToInt32(dlField.CPValue) * factor;
        }
    }
}
