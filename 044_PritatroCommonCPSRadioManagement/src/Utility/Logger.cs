using System;
using Pritatro.Common.LogUtility;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase.Utility
{
    /// <summary>
    /// The level of an entry of the client's log.
    /// </summary>
    public enum LogLevel
    {
        ERR,
        Info,
        ERROR = ERR,
        Error = ERR
    }

    /// <summary>
    /// Writes the client's exceptions to its log (RMC_Logger), with the method they came from.
    /// </summary>
    public static class Logger
    {
        public static void Log(string message, Exception ex, LogLevel level = LogLevel.ERR)
        {
            ILog log = LogManager.GetLogger(LoggerName.RMCLoggerName);
            if (level == LogLevel.Info)
            {
                log.Debug("{0}: {1}", message, ex);
            }
            else
            {
                log.Error(ex, message);
            }
        }

        public static void WriteEventEntry(Exception e, LoggingLevel level)
        {
            LogManager.GetLogger(LoggerName.RMCLoggerName).WriteEventEntry(e, level);
        }
    }
}
