using BL.Core.Interface;

namespace BL.Compile.Interface.Converters
{
    /// <summary>
    /// Wraps the converter of a field the CPS does not show: packing first sets the field to
    /// its default, so the codeplug gets the default and not what the document holds.
    /// </summary>
    public class ResetToDefalutConverter : AbstractBLValueConverter
    {
        private IBLValueConverter converter;

        public ResetToDefalutConverter(IBLValueConverter converter)
        {
            this.converter = converter;
            this.checkCPValueForNonCPFieldWhenPacking = true;
            this.isStandardConverter = converter.IsStandardConverter;
        }

        public override void Pack(IField dlField)
        {
            dlField.Reset(true);
            converter.Pack(dlField);
        }

        public override void UnPack(IField dlField)
        {
            converter.UnPack(dlField);
        }
    }
}
