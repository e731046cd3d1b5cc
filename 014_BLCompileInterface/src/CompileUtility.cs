/*
 * Stateless string and value helpers for the compile step. Most work on slash-separated BL paths
 * whose segments carry numeric indices such as "[3]" or the "[%d]" placeholder of a structured
 * record set, and they strip, read, replace or append those indices. The rest pad and trim
 * strings, format numbers as hex, test numeric text, link reference fields to records by UUID,
 * hash GUI text to a 56-bit key and normalize a codeplug version.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

using Pritatro.Common.Communication.Pba;
using BL.Core.Interface;
using BL.Utility;

namespace BL.Compile.Interface
{
    public static partial class CompileUtility
    {
        public const string Default_Virtual_CP_DUMMY_CHOICE = "__ID_DUMMY_CHOICE__";
        public const int Default_Virtual_CP_DUMMY_CHOICE_INDEX = -2;

        public const string Default_Virtual_CP_LOV = "Default_Virtual_CP_RefField_Lov";

        private const string VersionSeperator = ".";
        public const string PathSeparator = "/";
        private const int RASKEY_SIZE_IN_BYTES = 7;

        /// <summary>
        /// Drops every numeric index anywhere in the path, so "Zone[2]/Channel[10]" becomes
        /// "Zone/Channel". The "[%d]" placeholder is not digits and survives.
        /// </summary>
        public static string RemoveIndex(this string path)
        {
            return Regex.Replace(path, @"\[\d+\]", "");
        }

        /// <summary>
        /// Deletes the index-free form from the path and strips the brackets from what is left, so
        /// it parses only a path with a single index at its end. "Zone/Channel[7]" gives 7.
        /// "Zone[2]/Channel", or a path with no index, leaves text that is not a plain number, and
        /// Convert.ToInt32 throws FormatException.
        /// </summary>
        public static int GetIndex(this string path)
        {
            var clearName = RemoveIndex(path);
            var indexDigits = path.Replace(clearName, "").Replace("[", "").Replace("]", "");
            return Convert.ToInt32(indexDigits, CultureInfo.InvariantCulture);
        }

        public static string RemoveSpecialIndex(this string path, string pattern)
        {
            var refinedPath = RemoveIndex(path);
            return Regex.Replace(refinedPath, pattern, "");
        }

        public static string ReplaceSpecialIndex(string path, string pattern, string replacement)
        {
            return Regex.Replace(path, pattern, replacement);
        }
        /// <summary>
        /// Rewrites the text between the last '[' and the last ']', so "Zone[%d]/Channel[4]" with 7
        /// gives "Zone[%d]/Channel[7]". A name without brackets makes Substring throw.
        /// </summary>
        public static string ReplaceLastIndex(string rsName, int parentIndex)
        {
            int start = rsName.LastIndexOf("[", System.StringComparison.Ordinal) + 1;
            int last = rsName.LastIndexOf("]", System.StringComparison.Ordinal);
            var head = rsName.Substring(0, start);
            var tail = rsName.Substring(last, rsName.Length - last);
            return head + parentIndex + tail;
        }
        /// <summary>
        /// Every "[%d]" is removed before splitting, so "Zone[%d]/Channel" queues "Zone" then
        /// "Channel" in path order. Numeric indices stay in their segments, and a leading slash
        /// queues an empty first segment.
        /// </summary>
        public static Queue<string> BreakBLPathForDefRecset(string rsPath)
        {
            rsPath = rsPath.Replace("[%d]", string.Empty);
            var paths = rsPath.Split('/');
            var result = new Queue<string>();
            foreach (var s in paths)
            {
                result.Enqueue(s);
            }
            return result;
        }

        public static string GetRecSetNameFromFullPath(string path)
        {
            var start = path.LastIndexOf(PathSeparator, System.StringComparison.Ordinal) + 1;
            return path.Substring(start, path.Length - start);
        }

        /// <summary>
        /// Reads the last bracketed index, so "Zone[%d]/Channel[5]" gives 5 and a trailing "[%d]"
        /// gives 0. Any other non-numeric content throws FormatException.
        /// </summary>
        public static int GetParentIndexByFullName(string path)
        {
            int start = path.LastIndexOf("[", System.StringComparison.Ordinal) + 1;
            int last = path.LastIndexOf("]", System.StringComparison.Ordinal);
            var res = path.Substring(start, last - start);
            if (res == "%d")
            {
                return 0;
            }

            return Convert.ToInt32(res, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// NumberStyles.Any with invariant formatting accepts text such as "1,000", "(5)" and "1e3"
        /// as numeric. Null is not numeric.
        /// </summary>
        public static bool IsNumeric(object expression)
        {
            if (expression == null)
                return false;
            double retNum;
            return double.TryParse(Convert.ToString(expression, CultureInfo.InvariantCulture),
                System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
        }

        public static string RemoveLastIndex(this string path)
        {
            return Regex.Replace(path, @"\[\d+\]$", "");
        }

        public static string AddLastIndex(string path, int index)
        {
            return path + "[" + index + "]";
        }

        public static string CombineBLPath(string head, string tail)
        {
            return head + PathSeparator + tail;
        }

        public static bool IsRecsetInStructure(IRecSet recset)
        {
            return IsRecsetInStructure(recset.FullName);
        }

        public static bool IsRecsetInStructure(string fullName)
        {
            return fullName.Contains("[%d]");
        }

        public static string AppendBLPathSeperator(string path)
        {
            return path + PathSeparator;
        }

        public static string[] TrimSpaceForStringArray(this string[] arr)
        {
            return TrimStringArray(arr, ' ');
        }

        public static string[] TrimStringArray(string[] array, char ch)
        {
            var newArr = new string[array.Length];

            for (var i = 0; i < array.Length; i++)
            {
                newArr[i] = array[i].TrimStart(ch);
                newArr[i] = newArr[i].TrimEnd(ch);
            }

            return newArr;
        }

        /// <summary>
        /// On a little-endian host the reversal puts the most significant byte first. Leading zero
        /// digits are then dropped, keeping at least one, so 0x1A2B gives "1A2B", 0x100 gives "100"
        /// and 0 gives "0".
        /// </summary>
        public static string ToHexString(this UInt64 value)
        {
            var result = BitConverter.ToString(BitConverter.GetBytes(value).Reverse().ToArray()).Replace("-", "");
            while (result.Length > 1 && result.Substring(0, 1) == "0")
            {
                result = result.Substring(1);
            }

            return result;
        }

        public static string PadLeftWithZero(string str, int totalLen)
        {
            if (str.Length < totalLen)
            {
                return str.PadLeft(totalLen, '0');
            }
            return str;
        }

        public static string PadLeftWithChar(string str, int totalLen, char pChar)
        {
            if (str.Length < totalLen)
            {
                return str.PadLeft(totalLen, pChar);
            }
            return str;
        }

        /// <summary>
        /// Stores the record's UUID in the field first, which throws on an empty UUID, then sets
        /// the CP value as already resolved to that record.
        /// </summary>
        public static void SetupCompileReference(IRefField refFld, IRecord refRecord)
        {
            SetupBLReference(refFld, refRecord);
            refFld.CPValue = new ReferenceValue()
                                 {
                                     ResolveStatus = ResolvedStatus.Resolved,
                                     ReferRecord = refRecord
                                 };
        }

        /// <summary>
        /// A record with a null or empty UUID is rejected before anything is written. Otherwise
        /// ForceSetValue receives the parent set's name along with the UUID.
        /// </summary>
        public static void SetupBLReference(this IRefField refFld, IRecord refRecord)
        {
            var refRecUUID = refRecord.UUID;

            if (string.IsNullOrEmpty(refRecUUID))
            {
                throw new Exception("invalid UUID");
            }

            refFld.ForceSetValue(refRecord.Parent.Name, refRecUUID);
        }


        /// <summary>
        /// Takes the first seven MD5 bytes of the UTF-8 text as a big-endian number below 2^56,
        /// behind a zero high byte. The endianness check gives the same number on either byte
        /// order.
        /// </summary>
        public static ulong GetHashValue(string guiValue)
        {
            ulong retVal = 0;
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(guiValue));
                var arr = new byte[8];
                Array.Copy(hash, 0, arr, 1, 7);
                // Captured before the reverse, this is the last hash byte kept, so its low five
                // bits are also the low five bits of retVal.
                var lastByte = arr[arr.Length - 1];
                lastByte = (byte)(lastByte & 31); // & 0001.1111
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(arr);
                }
                retVal = BitConverter.ToUInt64(arr, 0);

                // Results whose low five bits are all zeros or all ones are moved by 2. A low part
                // of 0 becomes 2, and 31 becomes 1 with a carry into bit 5, so neither pattern is
                // returned.
                if (lastByte == 0 || lastByte == 31)
                {
                    retVal += 2;
                }
            }

            return retVal;
        }

        /// <summary>
        /// A version that already contains a dot is returned as is. Otherwise, after
        /// RemoveVersionTag, the pieces from BreakStringByLength with length 2 are joined with dots
        /// and the trailing dot removed, so pieces "01", "02", "03" give "01.02.03".
        /// </summary>
        public static string GetPbaCPVersion(PbaObject pba)
        {
            var retVal = pba.CodeplugData.CPVersion;
            if (!retVal.Contains(VersionSeperator))
            {
                retVal = GlobalUtility.RemoveVersionTag(retVal);
                var vers = BreakStringByLength(retVal, 2);
                retVal = string.Empty;
                foreach (var ver in vers)
                {
                    retVal += ver + VersionSeperator;
                }
                retVal = retVal.Remove(retVal.Length - 1);
            }
            return retVal;
        }
    }
}
