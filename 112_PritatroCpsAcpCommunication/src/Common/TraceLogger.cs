using System;
using System.Diagnostics;

namespace Pritatro.Cps.Acp.Communication.Common
{
    /// <summary>
    /// Base Trace logger class
    /// </summary>
    public abstract class TraceLogger
    {
        /// <summary>
        /// TraceLogger String builder
        /// </summary>
        public delegate string TraceLoggerStringBuilder();
        /// <summary>
        /// Assigned once in the static constructor and never replaced, so every caller shares the
        /// same logger for the life of the process.
        /// </summary>
        private static readonly TraceLogger m_Instance;

        /// <summary>
        /// Gets the level.
        /// </summary>
        /// <value>The level.</value>
        public abstract TraceLevel Level
        {
            get;
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static TraceLogger Instance
        {
            // Touching this property runs the static constructor, which creates the PC logger and
            // may open the log file.
            get
            {
                return m_Instance;
            }
        }

        /// <summary>
        /// Writes the error.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="args">The args.</param>
        public abstract void WriteError(string format, params object[] args);

        /// <summary>
        /// Writes the warning.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="args">The args.</param>
        public abstract void WriteWarning(string format, params object[] args);

        /// <summary>
        /// Writes the info.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="args">The args.</param>
        [Conditional("TRACE")]
        public abstract void WriteInfo(string format, params object[] args);

        /// <summary>
        /// Writes the verbose.
        /// </summary>
        /// <param name="errorBuilder">The error builder.</param>
        [Conditional("DEBUG")]
        public abstract void WriteVerbose(TraceLoggerStringBuilder errorBuilder);

        /// <summary>
        /// Writes the verbose.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="args">The args.</param>
        [Conditional("DEBUG")]
        public abstract void WriteVerbose(string format, params object[] args);

        /// <summary>
        /// Initializes the <see cref="TraceLogger"/> class.
        /// </summary>
        static TraceLogger()
        {
            // The concrete logger is fixed here; a different platform logger would need this line
            // changed.
            m_Instance = new TraceLoggerPC();
        }
    }
}
