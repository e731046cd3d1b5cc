/*
 * Pack and UnPack do nothing, so fields using this converter keep both values unchanged.
 */
using BL.Core.Interface;
using BL.Utility;

namespace BL.Compile.Interface.Converters
{
    public class CPByteArrayConverter : AbstractBLValueConverter
    {
        public override void Pack(IField dlField)
        {

        }

        public override void UnPack(IField dlField)
        {

        }
    }
}
