using BL.Core.Interface;

namespace BL.Compile.Interface.Converters
{
    /// <summary>
    /// A converter that only fills the field from the codeplug; packing leaves the CP value alone.
    /// </summary>
    public abstract class UnpackOnlyConverter : AbstractBLValueConverter
    {
        public override void Pack(IField dlField)
        {
        }
    }
}
