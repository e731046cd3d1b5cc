using BL.Core.Interface;

namespace BL.Compile.Interface.Converters
{
    /// <summary>
    /// A converter that only writes the field to the codeplug; unpacking leaves the field alone.
    /// </summary>
    public abstract class PackOnlyConverter : AbstractBLValueConverter
    {
        public override void UnPack(IField dlField)
        {
        }
    }
}
