/*
 * Converts the radio-wide labtool radio password. Pack stores the field text, encrypted by
 * PasswordCryptor, as the CP value, and UnPack decrypts the string form of the CP value back into
 * the field.
 */
using ASTRO.Utility;
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    [BLValueConverter("RadioWide", "RadWideLabtoolRadioPassword_A8837", ProductFamily.ASTRO25, "")]
    public class PasswordPackConverter : AbstractBLValueConverter
    {
        public override void Pack(IField dlField)
        {
            IStrField strField = ConvertTo<IStrField>(dlField); 
            dlField.CPValue = PasswordCryptor.Encrypt(strField.Value); 
        }

        public override void UnPack(IField dlField)
        {
            // ToString is called on the CP value, so a null CP value throws before decryption.
            dlField.SetFieldValue(PasswordCryptor.Decrypt(dlField.CPValue.ToString()));
        }
    }
}
