using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase.Comparers
{
    #region AlphanumericalStringComparer
        
    /// <summary>
    /// This comparer compares any text that contains numbers, so that when numbers are compared or sorted,
    /// the numbers are treated as numbers, not as plain text.
    /// i.e. "channel 2" and "channel 11" should be sorted with "channel 11" after "channel 2", not before.
    ///      If numbers are treated as plain text, "channel 100" is smaller than "channel 9".
    ///      In this case, we want "channel 9" to be smaller than "channel 100".
    /// </summary>
    public class AlphanumericalStringComparer : IComparer, IComparer<string>
    {
        /// <summary>
        /// Width every digit run is padded to; runs longer than this are kept whole, so they no
        /// longer line up by length.
        /// </summary>
        public const int MaxNumericLength = 20;

        /// <summary>
        /// Nulls sort first; a non-null argument that is not a string throws ArgumentException.
        /// </summary>
        public int Compare(object x, object y)
        {
            if (x == null && y == null)
            {
                return 0;
            }

            if (x == null)
            {
                return -1;
            }

            if (y == null)
            {
                return 1;
            }

            string xStr = x as string;
            if (xStr == null)
            {
                throw new ArgumentException("This method supports only string arguments.", "x");
            }

            string yStr = y as string;
            if (yStr == null)
            {
                throw new ArgumentException("This method supports only string arguments.", "y");
            }

            return Compare(xStr, yStr);
        }

        public int Compare(string x, string y)
        {
            //////////////////////
            // Quick checks

            // The strings are equal, or both are null
            if (Object.Equals(x, y))
            {
                return 0;
            }

            // Check for string == null
            if (x == null && y != null)
            {
                return -1;
            }

            // Check for string != null
            if (x != null && y == null)
            {
                return 1;
            }

            // Check for string.Empty
            if (x == String.Empty && y != String.Empty)
            {
                return -1;
            }

            // Check for string.Empty
            if (x != String.Empty && y == String.Empty)
            {
                return 1;
            }

            //////////////////////
            // Normal String Comparison workaround
            // Sorting "channel 2" and "channel 11"
            string xInput = PadNumbers(x);
            // After padding, "channel 9" and "channel 11" become "channel 000...09" and "channel
            // 000...11", both runs 20 digits, so the plain string comparison gives numeric order.
            string yInput = PadNumbers(y);
            // CompareTo is culture-sensitive, so the order of the non-digit text follows the
            // current culture.
            return xInput.CompareTo(yInput);
        }

        /// <summary>
        /// Given an input string that potentially contains Numbers, this method pads
        /// each number with a set number of '0's, to the left.
        /// This is provide the ability compare "channel 9" against "channel 15",
        /// instead of them being 'equal'. 
        /// </summary>
        /// <param name="input">A string that contains numbers</param>
        /// <returns>A string that contains numbers that have be zero-padded</returns>
        public static string PadNumbers(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return input;
            }

            StringBuilder builder = new StringBuilder(input.Length);
            int i = 0;
            while (i < input.Length)
            {
                // Char.IsDigit also accepts non-ASCII Unicode decimal digits, which get padded the
                // same way.
                if (Char.IsDigit(input[i]))
                {
                    int start = i;
                    while (i < input.Length && Char.IsDigit(input[i]))
                        i++;
                    // Leading zeros stay, so "007" and "7" both pad to twenty characters but
                    // differ in their digits.
                    string numberStr = input.Substring(start, i - start);
                    builder.Append(numberStr.PadLeft(MaxNumericLength, '0'));
                }
                else
                {
                    builder.Append(input[i]);
                    i++;
                }
            }
            return builder.ToString();
        }
    }

    #endregion
}
