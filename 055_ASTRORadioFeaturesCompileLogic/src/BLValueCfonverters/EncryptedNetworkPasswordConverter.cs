/*
 * Converts a Wi-Fi network password between the editable string and its CP form, for two set and
 * field pairs. UnPack decrypts a CP string only when it is exactly 128 characters long and
 * otherwise copies it unchanged. Pack caps the text at 64 characters and then encrypts it, unless
 * some character is above 127, in which case the capped text is stored as is.
 */
using ASTRO.RadioFeatures.Utility;
using Pritatro.CommonCPS.Common.CommonUtility;
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueCfonverters
{
    [BLValueConverter("ConfiguredNetworksList", "DataWideWiFiNetworkEncryptedNetworkPassword_42517",
        ProductFamily.ASTRO25, "")]
    [BLValueConverter("WirelessModemConfigurationList", "DataWideEncryptedNetworkPassword_43361",
        ProductFamily.ASTRO25, "")]
    public class EncryptedNetworkPasswordConverter : AbstractBLValueConverter
    {
        public override void UnPack(IField dlField)
        {
            IStrField strField = dlField as IStrField;
            string _strField = (string)dlField.CPValue;
            // A length of 128 is what marks the CP value as encrypted; for example, a 10-character
            // CP string is shown as plain text.
            if (_strField.Length != 128)
            {
                strField.Value = _strField;
                return;
            }
            strField.Value = AESCryptoUtil.AESDecryptWithDefKey_ForWiFiPassword(_strField);
        }

        public override void Pack(IField dlField)
        {
            string strField = (dlField as IStrField).Value;
            if (strField.Length > 64)
            {
                strField = strField.Substring(0, 64);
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
            dlField.CPValue = AESCryptoUtil.AESEncryptWithDefKey_ForWiFiPassword(strField);
        }
    }
}
