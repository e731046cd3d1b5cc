/*
 * Orders strings by numeric value. Both overloads treat null as smaller than any value. The string
 * overload then sorts blank strings first, then compares "0x"/"0X" hex literals by value, then
 * decimal integers by value. Whatever is left goes to plain string.Compare, which uses the current
 * culture.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase.Comparers
{
    #region NumericalStringComparer

    public class NumericalStringComparer : IComparer, IComparer<string>
    {
        /// <summary>
        /// The object overload takes two strings and applies the same null rules before delegating.
        /// A non-string argument throws ArgumentException, naming the parameter that failed.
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
            if (object.Equals(x, y))
            {
                return 0;
            }

            // Check for x == null
            if (string.IsNullOrWhiteSpace(x) && !string.IsNullOrWhiteSpace(y))
            {
                // Null, empty and whitespace-only strings all count as blank here. Two different
                // blanks, such as "" and " ", pass both checks and reach the final string.Compare,
                // because neither parses as hex or decimal.
                return -1;
            }

            // Check for y == null
            if (!string.IsNullOrWhiteSpace(x) && string.IsNullOrWhiteSpace(y))
            {
                return 1;
            }

            long xVal;
            bool xIsHex = TryConvertFromHex(x, out xVal);

            long yVal;
            bool yIsHex = TryConvertFromHex(y, out yVal);

            // The hex check runs before the decimal one, so a hex literal sorts before any non-hex
            // string whatever its value: "0x10" against "5" returns -1. "0x10" never parses as
            // decimal.
            if (xIsHex || yIsHex)
            {
                return CompareHex(xIsHex, xVal, yIsHex, yVal);
            }

            long xDecimalVal;
            bool xIsDecimal = TryConvertFromDecimal(x, out xDecimalVal);

            long yDecimalVal;
            bool yIsDecimal = TryConvertFromDecimal(y, out yDecimalVal);

            // Decimal integers sort before non-numeric text and are otherwise compared by value:
            // "9" against "100" returns -1, and "12" against "abc" returns -1.
            // NumberStyles.Integer accepts a leading sign and surrounding whitespace, so " -3"
            // parses as -3.
            if (xIsDecimal || yIsDecimal)
            {
                return CompareDecimals(xIsDecimal, xDecimalVal, yIsDecimal, yDecimalVal);
            }

            return string.Compare(x, y);
        }

        /// <summary>
        /// The whole string must be the prefix followed by at least one hex digit. Anything else,
        /// including null, returns false with value 0. Convert.ToInt64 with base 16 accepts the
        /// "0x" prefix itself.
        /// </summary>
        public static bool TryConvertFromHex(string literal, out long value)
        {
            value = 0L;
            if (literal == null)
            {
                return false;
            }

            if (!Regex.IsMatch(literal, "^(0x|0X)[a-fA-F0-9]+$"))
            {
                return false;
            }

            // More than sixteen hex digits overflow Int64 and are not treated as hex; sixteen digits
            // with a high bit set give a negative value.
            try
            {
                value = Convert.ToInt64(literal, 16);
            }
            catch (OverflowException)
            {
                return false;
            }

            return true;
        }

        public static bool TryConvertFromDecimal(string literal, out long value)
        {
            return long.TryParse(literal, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// Compare only calls this when at least one side parsed, so the final CompareTo runs only
        /// when both are decimal. CompareHex follows the same pattern.
        /// </summary>
        private static int CompareDecimals(bool xIsDecimal, long xAsDecimal, bool yIsDecimal, long yAsDecimal)
        {
            if (xIsDecimal && !yIsDecimal)
            {
                return -1;
            }

            if (!xIsDecimal && yIsDecimal)
            {
                return 1;
            }

            return xAsDecimal.CompareTo(yAsDecimal);
        }

        private static int CompareHex(bool xIsHex, long xAsHex, bool yIsHex, long yAsHex)
        {
            if (xIsHex && !yIsHex)
            {
                return -1;
            }

            if (!xIsHex && yIsHex)
            {
                return 1;
            }

            return xAsHex.CompareTo(yAsHex);
        }
    }

    #endregion
}
