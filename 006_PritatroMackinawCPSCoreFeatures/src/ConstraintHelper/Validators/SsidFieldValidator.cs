using System.Text.RegularExpressions;
namespace ConstraintHelper.Validators
{
    class SsidFieldValidator
    {
        /// <summary>
        /// Checks that the SSID is not empty and holds printable ASCII characters only.
        /// </summary>
        /// <param name="ssid"></param>
        /// <returns></returns>
        public static bool IsSsidNameValid(ref string ssid)
        {
            // will match printable ASCII characters only
            Regex regex = new Regex(@"^[ -~]+$");

            // The null and empty check comes first so the regex never sees null; the pattern
            // allows space through tilde, at least one character.
            return !string.IsNullOrEmpty(ssid)
                && regex.IsMatch(ssid);
        }
    }
}
