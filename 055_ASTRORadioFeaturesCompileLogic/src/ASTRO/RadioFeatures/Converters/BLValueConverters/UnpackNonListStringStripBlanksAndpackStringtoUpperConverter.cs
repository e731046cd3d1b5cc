using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Converters.BLValueConverters
{
    /// <summary>
    /// Both directions are deliberately left empty, so the user value and the stored value pass
    /// through unchanged.
    /// </summary>
    public class UnpackNonListStringStripBlanksAndpackStringtoUpperConverter : AbstractBLValueConverter
    {
        public override void Pack(IField dlField)
        {
            // do nothing, we want the user to be able to type what they want and not to have it manipulated afterwards.
        }

        public override void UnPack(IField dlField)
        {
            // do nothing
        }
    }

}
