using System.Collections.Generic;

namespace BL.Compile.Interface
{
    public static partial class CompileUtility
    {
        /// <summary>
        /// Cuts a string into pieces of the given length; the last piece may be shorter.
        /// </summary>
        private static List<string> BreakStringByLength(string value, int length)
        {
            List<string> pieces = new List<string>();
            for (int i = 0; i < value.Length; i += length)
            {
                pieces.Add(value.Substring(i, System.Math.Min(length, value.Length - i)));
            }
            return pieces;
        }
    }
}
