using System.Globalization;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase
{
    /// <summary>
    /// Names and cultures fixed for the client's logs.
    /// </summary>
    public static class PredefinedName
    {
        /// <summary>
        /// Logs are written in the invariant culture, whatever the user's.
        /// </summary>
        public static CultureInfo DefaultCulture
        {
            get { return CultureInfo.InvariantCulture; }
        }
    }
}
