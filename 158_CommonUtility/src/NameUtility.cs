using System;
using System.Globalization;

namespace CommonUtility
{
    /// <summary>
    /// Names for copies that are saved beside their originals.
    /// </summary>
    public static class NameUtility
    {
        /// <summary>
        /// The name followed by the local date and, when asked, the time, so that a copy saved
        /// now does not take its original's name.
        /// </summary>
        public static string GetDefaultSaveAsName(string name, bool withDate, bool withTime)
        {
            DateTime now = DateTime.Now;
            string suffix = (withDate ? now.ToString("yyyyMMdd", CultureInfo.InvariantCulture) : string.Empty)
                + (withTime ? now.ToString("HHmmss", CultureInfo.InvariantCulture) : string.Empty);
            return suffix.Length == 0 ? name : name + "_" + suffix;
        }
    }
}
