/*
 * Converts a Wi-Fi network password between its stored value and its editable text: Pack trims it
 * and encrypts plain ASCII with the default-key AES helper, while UnPack decrypts stored values of
 * the expected length.
 */
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Utility;
using Pritatro.CommonCPS.Common.CommonUtility;
using BL.Compile.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
	[BLValueConverter("ConfiguredNetworksList", "DataWideWiFiNetworkEncryptedNetworkPassword_42517", ProductFamily.ASTRO, "")]
	public class EncryptedNetworkPasswordConverter : AbstractBLValueConverter
	{
		public override void UnPack(IField dlField)
		{
			var valField = dlField as IStrField;
			string cp = (string)dlField.CPValue;

			// Only a stored value of exactly 128 characters is decrypted. Pack keeps at most 64
			// characters, so any plaintext it stores passes through unchanged.
			if (cp.Length == 128)
				valField.Value = AESCryptoUtil.AESDecryptWithDefKey_ForWiFiPassword(cp);
			else
				valField.Value = cp;

		}

		public override void Pack(IField dlField)
		{
			var valField = dlField as IStrField;
			string val = valField.Value;

             //WiFi passwords cannot exceed 64 characters
            if (val.Length > 64)
                val = val.Substring(0, 64);

            //If the value holds non-ASCII characters, skip converting to AES256
			foreach (var acii in val)
                if (acii > 127)
                    { dlField.CPValue = val; return; }

            dlField.CPValue = AESCryptoUtil.AESEncryptWithDefKey_ForWiFiPassword(val);
		}
	}
}
