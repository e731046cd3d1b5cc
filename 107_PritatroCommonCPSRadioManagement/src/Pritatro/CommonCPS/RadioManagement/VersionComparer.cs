/*
 * Compares the two-character major parts of version strings, read at characters 1 and 2 after a
 * one-character prefix.
 */
using System.Globalization;

namespace Pritatro.CommonCPS.RadioManagement
{
    public class VersionComparer
    {
        public static bool IsMajorVersionLowerOrEqual(string candidateVersion, string version)
        {
            try
            {
                if (candidateVersion == null || version == null || candidateVersion.Length < 3 || version.Length < 3)
                {
                    return false;
                }
                // For candidate "R02.10.00" and version "R03.00.00", 2 <= 3 gives true.
                // Non-numeric characters there make int.Parse throw, and the catch returns false.
                var value = int.Parse(version.Substring(1, 2), CultureInfo.CurrentCulture);
                return int.Parse(candidateVersion.Substring(1, 2), CultureInfo.CurrentCulture) <= value;
            }
            catch
            {
                return false;
            }
        }
    }
}
