/*
 * Shows a stored Wi-Fi password as plain text and stores edited text in encrypted form, as a WPF
 * binding converter. Only a 128-character string is decrypted, and the edited text is held to 64
 * ASCII characters before it is encrypted.
 */
using System;
using System.Windows.Data;
using Common;
using CommonResources;
using Pritatro.CommonCPS.Common.CommonUtility;

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    public sealed class WiFiPasswordEncryptDecryptConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var str = value as String;
            if (str == null)
            {
                // A null or non-string value shows as empty.
                return "";
            }

            if (str.Length != 128)
            {
                // Strings of any other length are shown unchanged, without decrypting.
                return str;
            }

            // The decrypted text is returned whole, with no clipping.
            return AESCryptoUtil.AESDecryptWithDefKey_ForWiFiPassword(str);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var str = value as String;
            if (str == null)
            {
                return "";
            }

            if (str.Length > 64)
            {
                // Input longer than 64 characters is cut before the ASCII check and encryption.
                str = str.Substring(0, 64);
            }

            //Make sure not chinese character.
            foreach (var str_char in str)
            {
                if (str_char > 127)
                {
                    // Any character above 127 makes the method return the original untrimmed value
                    // unencrypted.
                    return value;
                }
            }
            // The encrypted text is returned without any length clipping.
            return AESCryptoUtil.AESEncryptWithDefKey_ForWiFiPassword(str);
        }
    }
}
