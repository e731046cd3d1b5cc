/*
 * Pack-only converter that replaces the field's codeplug value with a reference marked as resolved
 * by its parent, carrying a fixed item name.
 */
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    public class ConvSysRefConverter : PackOnlyConverter
    {
        public override void Pack(IField dlField)
        {
            dlField.CPValue = new ReferenceValue()
            {
                ResolveStatus = ResolvedStatus.ResolvedByParent,
                IshItemName = new IshItemName(3868, 0)
            };
        }
    }
}
