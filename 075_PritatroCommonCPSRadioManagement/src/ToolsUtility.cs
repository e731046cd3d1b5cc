/*
 * Provides static helpers for dictionaries and sequences, for converting number text between bases
 * and cultures, for comparing byte and string arrays, and for natural-order string comparison
 * through the Windows shell API. The conversion helpers swallow parse failures and return their
 * input unchanged.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Security;
using System.Runtime.InteropServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using BL.Core.Interface;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Utility class for all kind of conversion.
    /// </summary>
    public static class ToolsUtility
    {
        #region Dictionary Extension Method

        /// <summary>
        /// Add all values from the source dic to destination dic.
        /// </summary>
        internal static void AddRange<TKey, TValue>(this Dictionary<TKey, TValue> dic, Dictionary<TKey, TValue> dicToAdd)
        {
            // Uses Dictionary.Add, so a key that is already present throws ArgumentException after
            // the earlier entries have already been added.
            dicToAdd.ForEach(x => dic.Add(x.Key, x.Value));
        }

        /// <summary>
        /// Checks the keys in order and stops at the first key the dictionary contains.
        /// Returns true if such a key was found; otherwise false.
        /// </summary>
        internal static bool ContainsKeys<TKey, TValue>(this Dictionary<TKey, TValue> dic, IEnumerable<TKey> keys)
        {
            // Stays false when the key list is empty.
            bool result = false;
            keys.ForEachOrBreak(x =>
            {
                result = dic.ContainsKey(x);
                return result;
            });

            return result;
        }

        #endregion Dictionary Extension Method

        #region From IEnumerable<T> to others

        /// <summary>
        /// Invokes the action on each element of the source.
        /// </summary>
        internal static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (T val in source)
                action(val);
        }

        /// <summary>
        /// If func returns true, the cycle is broken by break clause.
        /// </summary>
        internal static void ForEachOrBreak<T>(this IEnumerable<T> source, Func<T, bool> func)
        {
            bool breakTheLoop;
            foreach (T val in source)
            {
                // The loop stops as soon as func returns true, and the rest of the sequence is
                // never visited.
                breakTheLoop = func(val);
                if (breakTheLoop)
                    break;
            }
        }

        #endregion From IEnumerable<T> to others

        #region (Decimal, Hex, Oct, Integer, Ptt) Translate

        /// <summary>
        /// Converts base-10 integer text to lowercase hex, for example "255" to "ff". A negative
        /// number gives its 32-bit two's complement, so "-1" gives "ffffffff". Text that is not an
        /// int, including null, comes back unchanged.
        /// </summary>
        internal static string ParseHex(this string valueUI)
        {
            string res = valueUI;
            try
            {
                int tryIntTry = 0;
                if (int.TryParse(valueUI, out tryIntTry))
                {
                    res = Convert.ToString(tryIntTry, 16);
                }
            }
            catch
            { }

            return res;
        }

        /// <summary>
        /// Works the same way for octal, for example "8" to "10".
        /// </summary>
        internal static string ParseOct(this string valueUI)
        {
            string res = valueUI;
            try
            {
                int tryIntTry = 0;
                if (int.TryParse(valueUI, out tryIntTry))
                {
                    res = Convert.ToString(tryIntTry, 8);
                }
            }
            catch
            { }

            return res;
        }

        /// <summary>
        /// Re-formats a decimal in the current culture. For example, with a culture using comma
        /// thousands separators, "1,000" gives "1000". Any failure, including null input, returns
        /// the input.
        /// </summary>
        internal static string ParseDecimal(this string valueUI)
        {
            string res = valueUI;
            try
            {
                res = decimal.Parse(valueUI, CultureInfo.CurrentCulture).ToString(CultureInfo.CurrentCulture);
            }
            catch
            { }

            return res;
        }


        /// <summary>
        /// Not an extension method. Normalises integer text, so "007" gives "7", while overflow or
        /// bad text returns the input.
        /// </summary>
        internal static string ParseInteger(string valueUI)
        {
            string res = valueUI;
            try
            {
                res = int.Parse(valueUI, CultureInfo.CurrentCulture).ToString(CultureInfo.CurrentCulture);
            }
            catch
            { }

            return res;
        }

        #endregion (Decimal, Hex, Oct, Integer, Ptt) Translate

        #region Byte Utils

        /// <summary>
        /// Compares two byte arrays element by element.
        /// </summary>
        internal static bool ByteEquals(byte[] b1, byte[] b2)
        {
            // Two nulls are equal and a single null is not. Otherwise the lengths are compared
            // first, then each byte.
            if (b1 == null && b2 != null)
            {
                return false;
            }
            else if (b1 != null && b2 == null)
            {
                return false;
            }
            else if (b1 == null && b2 == null)
            {
                return true;
            }
            if (b1.Length != b2.Length)
            {
                return false;
            }
            else
            {
                for (int i = 0; i < b1.Length; i++)
                {
                    if (b1[i] != b2[i])
                        return false;
                }

            }
            return true;
        }

        /// <summary>
        /// Removes every occurrence of the given byte from the array.
        /// </summary>
        internal static byte[] byteCut(byte[] b, byte cut)
        {
            List<byte> lstB = new List<byte>();
            lstB.AddRange(b);
            // Walks backwards so that removals never shift indices still to be visited. For
            // example, {1,0,2,0} with cut 0 gives {1,2}.
            for (int i = lstB.Count - 1; i >= 0; i--)
            {
                if (lstB[i] == cut)
                    lstB.RemoveAt(i);
            }
            byte[] result = new byte[lstB.Count];
            for (int i = 0; i < lstB.Count; i++)
            {
                result[i] = lstB[i];
            }
            return result;
        }
        #endregion

        #region Special Data Field Compare
        /// <summary>
        /// Compares two string arrays element by element.
        /// </summary>
        internal static bool CompareStringArray(string[] obj1, string[] obj2)
        {
            // Uses the same null rules as ByteEquals. Elements are compared with string equality,
            // which is ordinal and case-sensitive.
            if (obj1 == null && obj2 == null)
            {
                return true;
            }
            else if (obj1 == null && obj2 != null)
            {
                return false;
            }
            else if (obj1 != null && obj2 == null)
            {
                return false;
            }
            if (obj1.Length != obj2.Length)
            {
                return false;
            }
            for (int i = 0; i < obj1.Length; i++)
            {
                if (obj1[i] != obj2[i])
                {
                    return false;
                }
            }
            return true;
        }

        internal static int CompareAlphanum(string str1, string str2)
        {
            // Uses natural ordering, where digit runs compare as numbers, so "file2" sorts before
            // "file10". The sign of the result gives the order.
            return NativeMethods.StrCmpLogicalW(str1, str2);
        }

        /// <summary>
        /// Tells the runtime to skip its security stack walk on calls into the unmanaged function.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        private class NativeMethods
        {
            [DllImport("shlwapi.dll", CharSet = CharSet.Unicode)]
            public static extern int StrCmpLogicalW(string psz1, string psz2);
        }
        #endregion
    }
}
