using System;

namespace Pritatro.Common.LogUtility
{
    /// <summary>
    /// A named logger. The Ex overloads write to a file of their own, named by the suffix.
    /// </summary>
    public interface ILog
    {
        void Debug(string message);
        void Debug(string format, params object[] message);
        void DebugEx(string logFileSuffix, string format, params object[] message);

        void Error(string message);
        void Error(string format, params object[] message);
        void Error(Exception e, string message);
        void Error(Exception e, string format, params object[] message);

        void Performance(string stampName, string message);
        void Performance(string stampName, string format, params object[] message);
        void PerformanceEx(string logFileSuffix, string stampName, string format, params object[] message);

        /// <summary>
        /// An event of a job's progress, written at the information level.
        /// </summary>
        void EventInfo(string message);

        void WriteEventEntry(Exception e, LoggingLevel level = LoggingLevel.ERROR);

        /// <summary>
        /// An event of the client, written at the level given.
        /// </summary>
        void WriteEventEntry(string message, LoggingLevel level);
    }
}
