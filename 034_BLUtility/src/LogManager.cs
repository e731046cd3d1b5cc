namespace BL.Utility
{
    using System;

    using Pritatro.Common.LogUtility;

    /// <summary>
    /// LogMAnager class
    /// </summary>
    public static class LogManager
    {
        /// <summary>
        /// Feature Logger
        /// </summary>
        public const string DefaultLoggerName = "Default Logger";

        /// <summary>
        /// Get logger
        /// </summary>
        /// <param name="loggerName">logger name</param>
        /// <returns>return ilog object</returns>
        public static ILog GetLogger(string loggerName)
        {
            Pritatro.Common.LogUtility.ILog oLoggerInst = Pritatro.Common.LogUtility.LogManager.GetLogger(loggerName);

            ILog log = new LogWrapper(oLoggerInst);
            // Only a logger requested by the exact name "Feature_Logger" is switched to
            // realLogOnly.
            if (loggerName == "Feature_Logger")
            {
                (log as LogWrapper).realLogOnly = true;
            }

            return log;
        }

        /// <summary>
        /// Convert date to string
        /// </summary>
        /// <param name="dt">date time</param>
        /// <returns>The string value</returns>
        public static string DateString(DateTime dt)
        {
            return LoggerUtil.DateString(dt);
        }

        /// <summary>
        /// Gets log directory
        /// </summary>
        public static string LogDirectory
        {
            get
            {
                // Appends BLL\Log with a backslash to the base log directory.
                return Pritatro.Common.LogUtility.LogManager.LogDirectory + @"\BLL\Log";
            }
        }

        /// <summary>
        /// Gets the Current LogFolder Path
        /// </summary>
        public static string CurrentLogFolderPath
        {
            get
            {
                // Takes the base from Configurator rather than from LogManager.LogDirectory, so
                // the two paths can differ.
                return LoggerUtil.GetCurrentLogFolderPath(Configurator.GetLogDirectory() + @"\BLL\Log");
            }
        }
    }
}
