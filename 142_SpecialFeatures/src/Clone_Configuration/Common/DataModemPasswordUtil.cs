/*
 * Decrypts the DataWide data modem passwords to plain text, keeps them in static state, and later
 * re-encrypts them and writes them back. UpdateCipherPasswordsToPlain must run before
 * RestorePlainPasswordToCipher, which uses the buffer and helper that it sets.
 */
using AcpBusinessLayer;
using SeldeTro;
using Common;
using Pritatro.MackinawCPS.CoreFeatures.DataWide;

namespace SpecialFeatures.Clone_Configuration.Common
{
    public static class DataModemPasswordUtil
    {
        /// <summary>
        /// Set only by UpdateCipherPasswordsToPlain, and works on the recordset's
        /// DataWideEncryptedModemPassword_43361 field.
        /// </summary>
        private static ClearAndRestorePassword _dataModem;
        private static string passwordBuf = string.Empty;
        public static void UpdateCipherPasswordsToPlain()
        {
            var dataWide = FeatureManager.GetFeature((int)Pritatro.MackinawCPS.FeatureCodes.DATA_WIDE)[0] as DataWide;
            var strDataModemPlainPwd = AESCryptoUtil.AESDecryptWithDefKey_ForDataModemPassword(dataWide.ExternalDataModem.DataWideDataModemPassword_A42848.Value);
            dataWide.ExternalDataModem.DataWideDataModemPassword_A42848.SetValue(string.Empty);
            // The field stays empty while its plain text is held here until restore.
            passwordBuf = strDataModemPlainPwd;
            _dataModem = new ClearAndRestorePassword((FeatureManager.GetFeature((int)Pritatro.MackinawCPS.FeatureCodes.DATA_WIDE)[0] as DataWide)?.ExternalDataModem?.EmbeddedRecset as Recordset, "DataWideEncryptedModemPassword_43361");
            _dataModem.ClearFieldsAndRemember(AESCryptoUtil.AESDecryptWithDefKey_ForDataModemPassword);
        }
        public static void RestorePlainPasswordToCipher()
        {
            var dataWide = FeatureManager.GetFeature((int)Pritatro.MackinawCPS.FeatureCodes.DATA_WIDE)[0] as DataWide;
            var strEncPwdA42848 = AESCryptoUtil.AESEncryptWithDefKey_ForDataModemPassword(passwordBuf);
            // Keeps the first 66 characters of the ciphertext, the same length passed to
            // RestorePasswordsAndForgot.
            strEncPwdA42848 = strEncPwdA42848.Substring(0, 66);
            dataWide.ExternalDataModem.DataWideDataModemPassword_A42848.SetValue(strEncPwdA42848);
            _dataModem.RestorePasswordsAndForgot(AESCryptoUtil.AESEncryptWithDefKey_ForDataModemPassword, 66);
        }
    }
}
