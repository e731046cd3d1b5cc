using System;
using System.Globalization;

namespace Pritatro.Common.LogUtility
{
    /// <summary>
    /// A named logger; the Ex overloads write to the file of "&lt;name&gt;_&lt;suffix&gt;".
    /// </summary>
    internal class Logger : ILog
    {
        private readonly string name;
        private readonly log4net.ILog log;

        public Logger(string name)
        {
            this.name = name;
            this.log = LogManager.GetFileLogger(name);
        }

        public void Debug(string message)
        {
            this.log.Debug(message);
        }

        public void Debug(string format, params object[] message)
        {
            this.log.Debug(string.Format(CultureInfo.InvariantCulture, format, message));
        }

        public void DebugEx(string logFileSuffix, string format, params object[] message)
        {
            LogManager.GetFileLogger(this.name + "_" + logFileSuffix).Debug(string.Format(CultureInfo.InvariantCulture, format, message));
        }

        public void Error(string message)
        {
            this.log.Error(message);
        }

        public void Error(string format, params object[] message)
        {
            this.log.Error(string.Format(CultureInfo.InvariantCulture, format, message));
        }

        public void Error(Exception e, string message)
        {
            this.log.Error(message, e);
        }

        public void Error(Exception e, string format, params object[] message)
        {
            this.log.Error(string.Format(CultureInfo.InvariantCulture, format, message), e);
        }

        public void Performance(string stampName, string message)
        {
            this.log.Info(stampName + ": " + message);
        }

        public void Performance(string stampName, string format, params object[] message)
        {
            this.Performance(stampName, string.Format(CultureInfo.InvariantCulture, format, message));
        }

        public void PerformanceEx(string logFileSuffix, string stampName, string format, params object[] message)
        {
            LogManager.GetFileLogger(this.name + "_" + logFileSuffix).Info(stampName + ": " + string.Format(CultureInfo.InvariantCulture, format, message));
        }

        public void EventInfo(string message)
        {
            this.log.Info(message);
        }

        public void WriteEventEntry(Exception e, LoggingLevel level)
        {
            this.log.Logger.Log(typeof(Logger), this.log.Logger.Repository.LevelMap[level.ToString()], e.Message, e);
        }

        public void WriteEventEntry(string message, LoggingLevel level)
        {
            this.log.Logger.Log(typeof(Logger), this.log.Logger.Repository.LevelMap[level.ToString()], message, null);
        }
    }
}
