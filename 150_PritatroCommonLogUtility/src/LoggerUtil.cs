using System;
using System.Globalization;
using System.IO;

namespace Pritatro.Common.LogUtility
{
    public static class LoggerUtil
    {
        /// <summary>
        /// The date part of log folder and file names.
        /// </summary>
        public static string DateString(DateTime dt)
        {
            return dt.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The folder of today's logs under the given base folder; it is created when missing.
        /// </summary>
        public static string GetCurrentLogFolderPath(string baseDirectory)
        {
            string folder = Path.Combine(baseDirectory, DateString(DateTime.Now));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
