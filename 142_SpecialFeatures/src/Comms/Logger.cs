using System;
using System.IO;
using System.Reflection;

namespace SpecialFeatures.Comms
{
    /// <summary>
    /// Logging helper; messages are currently discarded
    /// </summary>
    public class Logger
    {
        private static readonly string LOG_FILE = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\AstroITLog.txt";
        private static readonly string LOG_WITH_DATETIME_FORMAT = "[{0} - {1}]";
        internal static string ExcepitonMsg { get; set; }

        /// <summary>
        /// Accepts a log message; nothing is written
        /// </summary>
        /// <param name="message">Message to log</param>
        public static void Log(string message)
        {
        }

        /// <summary>
        /// Will log the given message and prepend this with a timestamp
        /// </summary>
        /// <param name="message">Message to log</param>
        public static void LogWithDateTime(string message)
        {
            // Produces text such as "[timestamp - message]", with the date in the current
            // culture's format, and hands it to Log, which discards it.
            Log(string.Format(LOG_WITH_DATETIME_FORMAT, DateTime.Now, message));
        }
    }
}
