/*
 * Pads the FLASH code string in both directions. A value of 15 characters or fewer gets
 * "-000000-000000" appended, while null or longer values pass through unchanged. Pack writes the
 * result to the CP value, and UnPack sets it as the field value.
 */
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    [BLValueConverter("VirtualRadioOptions", "RadInfoFLASHportFLASHcode_A8132", ProductFamily.ASTRO25, "18.00.00")]
    public class FlashCodeStringConverter : AbstractBLValueConverter
    {
        public override void Pack(IField dlField)
        {
            string flashRest = "-000000-000000";
            string cpval = ConvertTo<IStrField>(dlField).Value;
            if (cpval == null)
            { dlField.CPValue = cpval; }
            else if (cpval.Length <= 15)
            { dlField.CPValue = cpval + flashRest; }
            else
            { dlField.CPValue = cpval; }
        }

        public override void UnPack(IField dlField)
        {
            string flashRest = "-000000-000000";
            string cpval = (string)dlField.CPValue;
            // A 15-character code thus becomes 29 characters, and that 29-character value is left
            // alone on the next unpack.
            if (cpval == null)
            { dlField.SetFieldValue(cpval); }
            else if (cpval.Length <= 15)
            { dlField.SetFieldValue(cpval + flashRest); }
            else
            { dlField.SetFieldValue(cpval); }
        }
    }
}
