using System;
using System.Collections.Generic;
using System.IO;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace Pritatro.Common.LogUtility
{
    /// <summary>
    /// Hands out the named loggers. log4net writes them: each logger name gets its own file,
    /// &lt;name&gt;.log in today's folder under <see cref="LogDirectory"/>.
    /// </summary>
    public static class LogManager
    {
        private static readonly object sync = new object();
        private static readonly Dictionary<string, ILog> loggers = new Dictionary<string, ILog>();
        private static string logDirectory = Configurator.GetLogDirectory();

        public static string LogDirectory
        {
            get { return logDirectory; }
            set { logDirectory = value; }
        }

        public static ILog GetLogger(string loggerName)
        {
            lock (sync)
            {
                ILog logger;
                if (!loggers.TryGetValue(loggerName, out logger))
                {
                    logger = new Logger(loggerName);
                    loggers.Add(loggerName, logger);
                }
                return logger;
            }
        }

        internal static log4net.ILog GetFileLogger(string name)
        {
            lock (sync)
            {
                log4net.ILog log = log4net.LogManager.GetLogger(typeof(LogManager).Assembly, name);
                log4net.Repository.Hierarchy.Logger inner = (log4net.Repository.Hierarchy.Logger)log.Logger;
                if (inner.Appenders.Count == 0)
                {
                    PatternLayout layout = new PatternLayout("%date [%thread] %-5level %message%newline");
                    layout.ActivateOptions();
                    FileAppender appender = new FileAppender();
                    appender.Name = name;
                    appender.File = Path.Combine(LoggerUtil.GetCurrentLogFolderPath(LogDirectory), name + ".log");
                    appender.AppendToFile = true;
                    appender.LockingModel = new FileAppender.MinimalLock();
                    appender.Layout = layout;
                    appender.ActivateOptions();
                    inner.AddAppender(appender);
                    inner.Additivity = false;
                    inner.Level = log4net.Core.Level.All;
                    inner.Repository.Configured = true;
                }
                return log;
            }
        }
    }
}
