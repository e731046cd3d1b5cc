using System;
using System.Windows.Data;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    /// <summary>
    /// Converts a byte sequence [16 bytes] to its equivalent UUID string and vice versa 
    /// and Performs byte ordering to comply with the RFC 4122 specification for formatting 
    /// as is more often displayed for human consumption.  
    /// </summary>
    /// <remarks>
    /// Overriden the bindings so that we can use this converter for both the one and two way bindings.
    /// </remarks>
    public sealed class PackandunpackUUID : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// Converts a 32 byte uuid string to dash format
        /// Convert byte sequence to its equivalent UUID string and place them into appropriate case.
        /// </summary>
        /// <param name="value">Field to be converted to dash format</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>a converted value. If the method returns null, the valid null value is used.</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A non-string value throws InvalidCastException here; null is treated as length 0 and
            // falls through to an empty result.
            string valueRetrieved = (string)value;
            string uuidInDashFormat = "";
            int length = (valueRetrieved != null) ? valueRetrieved.Length : 0;
            // Only exactly 32 characters are reformatted. Any other length, including an already
            // dashed 36-character string, yields an empty string.
            if (length == 32)
            {
                string first = valueRetrieved.Substring(0, 8);
                string sec = valueRetrieved.Substring(8, 4);
                string third = valueRetrieved.Substring(12, 4);
                string forth = valueRetrieved.Substring(16, 2);
                string fifth = valueRetrieved.Substring(18, 2);
                string rest = valueRetrieved.Substring(20, 12);

                // The first three groups are byte-swapped as 2-character pairs, while the last two
                // groups are copied as they are. For example, "33221100554477668899AABBCCDDEEFF"
                // becomes "00112233-4455-6677-8899-AABBCCDDEEFF".
                uuidInDashFormat = first.Substring(6, 2) +
                first.Substring(4, 2) +
                first.Substring(2, 2) +
                first.Substring(0, 2) +
                "-" +
                sec.Substring(2, 2) +
                sec.Substring(0, 2) +
                "-" +
                third.Substring(2, 2) +
                third.Substring(0, 2) +
                "-" +
                forth +
                fifth +
                "-" +
                rest;
            }

            // The result is always upper case, so a round trip through ConvertBack does not
            // preserve the case of the stored text.
            return uuidInDashFormat.ToUpper();
        }

        /// <summary>
        /// Convert a UUID to 32 byte hex format
        /// Converts the UUID string to a 16-byte binary string
        /// </summary>
        /// <param name="value">The value that produces the bound value.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>A converted value. If the method returns null, the valid null value is used.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A non-string value throws InvalidCastException here; null gives an empty result.
            string valueEntered = (string)value;
            string uuidWithoutDash = "";
            int length = (valueEntered != null) ? valueEntered.Length : 0;
            // Only 36-character input is parsed. Dash positions 8, 13, 18 and 23 are skipped by
            // offset and are not checked, so any character there is accepted.
            if (length == 36)
            {
                string first = valueEntered.Substring(0, 8);
                string sec = valueEntered.Substring(9, 4);
                string third = valueEntered.Substring(14, 4);
                string fourth = valueEntered.Substring(19, 2);
                string fifth = valueEntered.Substring(21, 2);
                string rest = valueEntered.Substring(24, 12);

                // Non-hex characters in the first three groups throw FormatException. Later groups
                // are copied without validation.
                UInt64 bigInt = System.Convert.ToUInt64(first, 16);
                UInt32 smallInt2 = System.Convert.ToUInt32(sec, 16);
                UInt32 smallInt3 = System.Convert.ToUInt32(third, 16);

                byte[] bytesOfFirst = new byte[4];
                for (int i = 0; i < bytesOfFirst.Length; i++)
                {
                    // Taking the low byte first reverses the group's byte order. For example,
                    // "00112233" parses to 0x00112233 and emits 33,22,11,00, which undoes the swap
                    // done in Convert.
                    bytesOfFirst[i] = (byte)(bigInt & 0xFF);
                    bigInt = bigInt >> 8;
                }

                byte[] bytesOfSec = new byte[2];
                for (int i = 0; i < bytesOfSec.Length; i++)
                {
                    bytesOfSec[i] = (byte)(smallInt2 & 0xFF);
                    smallInt2 = smallInt2 >> 8;
                }

                byte[] bytesOfThird = new byte[2];
                for (int i = 0; i < bytesOfThird.Length; i++)
                {
                    bytesOfThird[i] = (byte)(smallInt3 & 0xFF);
                    smallInt3 = smallInt3 >> 8;
                }

                for (int i = 0; i < bytesOfFirst.Length; i++)
                {
                    // Each byte is zero-padded to two hex digits so the output stays 32 characters
                    // long. For example, 0x0A becomes "0a" rather than "a".
                    if (bytesOfFirst[i] < 16)
                    {
                        uuidWithoutDash += "0" + System.Convert.ToString(bytesOfFirst[i], 16);
                    }
                    else
                    {
                        uuidWithoutDash += System.Convert.ToString(bytesOfFirst[i], 16);
                    }
                }

                for (int i = 0; i < bytesOfSec.Length; i++)
                {
                    if (bytesOfSec[i] < 16)
                    {
                        uuidWithoutDash += "0" + System.Convert.ToString(bytesOfSec[i], 16);
                    }
                    else
                    {
                        uuidWithoutDash += System.Convert.ToString(bytesOfSec[i], 16);
                    }
                }

                for (int i = 0; i < bytesOfThird.Length; i++)
                {
                    if (bytesOfThird[i] < 16)
                    {
                        uuidWithoutDash += "0" + System.Convert.ToString(bytesOfThird[i], 16);
                    }
                    else
                    {
                        uuidWithoutDash += System.Convert.ToString(bytesOfThird[i], 16);
                    }
                }
                string sixth = rest.Substring(0, 2);
                string seventth = rest.Substring(2, 2);
                string eighth = rest.Substring(4, 2);
                string ninth = rest.Substring(6, 2);
                string ten = rest.Substring(8, 2);
                string eleventh = rest.Substring(10, 2);

                // The last two groups are lower-cased and appended unchanged, with no byte
                // reversal. This mirrors the straight copy done in Convert.
                uuidWithoutDash += fourth.ToLower() +
                    fifth.ToLower() +
                    sixth.ToLower() +
                    seventth.ToLower() +
                    eighth.ToLower() +
                    ninth.ToLower() +
                    ten.ToLower() +
                    eleventh.ToLower();
            }
            // The result is lower case hex, or an empty string when the length check failed.
            return uuidWithoutDash;
        }
        #endregion
    }
}
