/*
 * Declares the logging contract for the utility code and a set of fixed logger names. ILog offers
 * Debug, Error and Performance entries, each with a plain-message overload and a
 * format-with-arguments overload. Error adds overloads that also carry an Exception.
 */
using System;

namespace BL.Utility
{
    public interface ILog
    {
        void Debug(string message);
        void Debug(string format, params object[] message);


        void Error(string message);
        void Error(string format, params object[] message);
        void Error(Exception e, string message);
        void Error(Exception e, string format, params object[] message);

        /// <summary>
        /// Performance entries pair a stamp name with the message.
        /// </summary>
        void Performance(string stampName, string message);
        void Performance(string stampName, string format, params object[] message);

        /// <summary>
        /// This variant adds a log file suffix and comes only in the format-with-arguments form.
        /// </summary>
        void PerformanceEx(string logFileSuffix, string stampName, string format, params object[] message);

    }

    /// <summary>
    /// These are const, so callers compile the values into their own assemblies and must be rebuilt
    /// whenever a name changes.
    /// </summary>
    public static class LoggerName
    {
        public const string BLCoreLogger = "Core_Logger";
        public const string BLCompileLogger = "Compile_Logger";
        public const string BLCompileConverterLogger = "Compile_Converter_Logger";
        public const string RFMetadataLogger = "Radio_Feature_Metadata_Logger";
        public const string BLConstructorLogger = "Constructor_Logger";
        public const string BLSyncDataLogger = "SyncData_Logger";
        public const string ExpLogger = "Exception_Logger";
        public const string RecordingLogFile = "Recording_Logger";
        public const string PerfLogger = "Performance_Logger";
        public const string BLFeatureLogger = "Feature_Logger";
        public const string ConstraintTestLogger = "Constraint_Logger";
        public const string GatedCheckInTestLogger = "GatedCheckInTest_Logger";
        public const string BLCommandLineLogger = "CommandLine_Logger";
    }

}
