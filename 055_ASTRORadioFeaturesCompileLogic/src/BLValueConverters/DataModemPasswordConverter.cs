/*
 * Converts the data modem password between its editable text and CP form, for two fields from
 * ASTRO 15.00.00 and 17.00.00. UnPack decrypts only a 66-character CP string and caps the result
 * at 32 characters. Pack caps its input at 32 characters and keeps it plain if any character is
 * above 127. Otherwise Pack encrypts it and cuts the cipher text to 66 characters.
 */
using ASTRO.RadioFeatures.Utility;
using Pritatro.CommonCPS.Common.CommonUtility;
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    [BLValueConverter("DataWide", "DataWideDataModemPassword_A42848",
        ProductFamily.ASTRO, "15.00.00")]
    [BLValueConverter("WirelessModemConfigurationList", "DataWideEncryptedModemPassword_43363",
        ProductFamily.ASTRO, "17.00.00")]
    public class DataModemPasswordConverter : AbstractBLValueConverter
    {
        public override void UnPack(IField dlField)
        {
            IStrField strField = dlField as IStrField;
            string _strField = (string)dlField.CPValue;
            // Any other length, such as a 20-character string, is taken as plain text.
            if (_strField.Length != 66)
            {
                strField.Value = _strField;
                return;
            }
            string temp = AESCryptoUtil.AESDecryptWithDefKey_ForDataModemPassword(_strField);
            strField.Value = temp.Length > 32 ? temp.Substring(0, 32) : temp;
        }

        public override void Pack(IField dlField)
        {
            string strField = (dlField as IStrField).Value;
            if (strField.Length > 32)
            {
                strField = strField.Substring(0, 32);
            }
            string _strField = strField;
            for (int i = 0; i < _strField.Length; i++)
            {
                if (_strField[i] > 127)
                {
                    dlField.CPValue = strField;
                    return;
                }
            }
            string temp = AESCryptoUtil.AESEncryptWithDefKey_ForDataModemPassword(strField);
            // Capping at 66 keeps the CP value at or below the length that UnPack treats as
            // encrypted.
            dlField.CPValue = temp.Length > 66 ? temp.Substring(0, 66) : temp;
        }
    }
}
