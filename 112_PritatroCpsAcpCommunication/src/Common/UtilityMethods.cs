using System;
using System.Text;

namespace Pritatro.Cps.Acp.Communication.Common
{
    /// <summary>Simple utility methods</summary>
    public static class UtilityMethods
    {
        /// <summary>
        /// Indexed by a 4-bit value from 0 to 15, so it must keep exactly 16 uppercase entries.
        /// </summary>
        private static readonly char[] NibbleToHex = { '0', '1', '2', '3', 
                            '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F' };

        /// <summary>Converts a section of a buffer to a hex string.</summary>
        public static string ToHexString(byte[] buffer, int start, int length)
        {
            // A null buffer yields an empty string rather than an exception, while a range that is
            // too short throws.
            if (buffer == null)
            {
                return string.Empty;
            }

            // Start and length are not checked for being negative, and start + length can overflow
            // int for very large values.
            if (buffer.Length < start + length)
            {
                throw new ArgumentOutOfRangeException("buffer", "buffer size is less than (start + length)");
            }

            StringBuilder hexString = new StringBuilder(length * 2);
            for (int i = start; i < start + length; i++)
            {
                // Each byte becomes two uppercase characters, high nibble first; for example 0x3C
                // gives "3C".
                hexString.Append(NibbleToHex[buffer[i] >> 4]);
                hexString.Append(NibbleToHex[buffer[i] & 0xf]);
            }
            return hexString.ToString();
        }

        /// <summary>
        /// Compares a byte array to another byte array
        /// </summary>
        /// <param name="a">Byte array a</param>
        /// <param name="b">Byte array b</param>
        /// <returns>0, if both the arrays are equal else non zero value</returns>
        public static int CompareBytes(byte[] a, byte[] b)
        {
            if (a == null)
            {
                throw new ArgumentNullException("a");
            }
            if (b == null)
            {
                throw new ArgumentNullException("b");
            }
            
            // return that both objects are the same
            if (a == b )
            {
                return 0;
            }

            int i = 0;
            
            // Obtain the minmum of the lengths of the arrays
            int length = Math.Min(a.Length, b.Length);

            int result = 0;

            // Iterate through the arrays until we hit the end of an array or a mismatch
            for (i = 0; result == 0 && i < length; result = a[i] - b[i], i++)
            {
            }

            // If the lengths are the same, return the result of the
            // last byte comparison
            if (a.Length == b.Length)
            {
                return result;
            }

            // the lengths were different so return the length diference
            return (a.Length - b.Length);
        }
    }
}
