using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Pritatro.CommonCPS.Common.CommonUtility
{
    /// <summary>
    /// Compares firmware and codeplug versions ("R08.01.02": major, minor, build).
    /// </summary>
    public static class VersionUtility
    {
        private static int[] Parts(string version)
        {
            return Regex.Matches(version ?? string.Empty, @"\d+").Cast<Match>().Select(m => int.Parse(m.Value)).ToArray();
        }

        /// <summary>
        /// Two versions differ in nothing significant when their major and minor numbers agree.
        /// </summary>
        public static bool NoSignificantChange(string first, string second)
        {
            int[] a = Parts(first);
            int[] b = Parts(second);
            return a.Length >= 2 && b.Length >= 2 && a[0] == b[0] && a[1] == b[1];
        }

        /// <summary>
        /// Whether the first version's major number is not below the second's.
        /// </summary>
        public static bool CpNoLessThanFW_Major(string first, string second)
        {
            int[] a = Parts(first);
            int[] b = Parts(second);
            return a.Length > 0 && b.Length > 0 && a[0] >= b[0];
        }
    }

    /// <summary>
    /// Warnings travel to the server as the names of their texts, so each client shows them in
    /// its own language.
    /// </summary>
    public static class WarningMessageConverter
    {
        public static string OriginalToSource(string resourceName)
        {
            return resourceName;
        }
    }
}
