/*
 * Shows a stored data modem password as plain text and stores edited text in encrypted form, as a
 * WPF binding converter. Only a 66-character string is decrypted, and the edited text is held to
 * 32 ASCII characters before it is encrypted.
 */
using System;
using System.Windows.Data;
using Common;
using CommonResources;
using Pritatro.CommonCPS.Common.CommonUtility;

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    public sealed class DataModemPasswordEncryptDecryptConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var str = value as String;
            if (str == null)
            {
                // A null or non-string value shows as empty.
                return "";
            }

            // Any string that is not exactly 66 characters long is shown unchanged, without
            // decrypting.
            if (str.Length != 66)
            {
                return str;
            }

            var str1 = AESCryptoUtil.AESDecryptWithDefKey_ForDataModemPassword(str);
            // The decrypted text is clipped to 32 characters, the same limit ConvertBack puts on
            // input.
            return str1.Length <= 32 ? str1 : str1.Substring(0, 32);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var str = value as String;
            if (str == null)
            {
                return "";
            }

            if (str.Length > 32)
            {
                // Longer input is cut to 32 characters before the ASCII check and encryption.
                str = str.Substring(0, 32);
            }

            //Make sure not chinese character.
            foreach (var str_char in str)
            {
                if (str_char > 127)
                {
                    // If any character is above 127, the original untrimmed value is returned
                    // unencrypted.
                    return value;
                }
            }
            var str1 = AESCryptoUtil.AESEncryptWithDefKey_ForDataModemPassword(str);
            // The encrypted result is clipped to 66 characters, the length Convert expects.
            return str1.Length <= 66 ? str1 : str1.Substring(0, 66);
        }
    }
}
