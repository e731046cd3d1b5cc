using System;
using System.Diagnostics;

namespace Pritatro.Cps.Acp.Communication.Common
{
    /// <summary>
    /// Trace logger for pc
    /// </summary>
    public class TraceLoggerPC : TraceLogger
    {
        /// <summary>
        /// Reads its level from the application configuration under this name and defaults to Off,
        /// so nothing is logged unless it is configured.
        /// </summary>
        private static readonly TraceSwitch m_TraceSwitch = new TraceSwitch("AcpCommTraceSwitch", "ACPCOMM Trace", "Off");

        /// <summary>
        /// Gets the level.
        /// </summary>
        /// <value>The level.</value>
        public override TraceLevel Level
        {
            get { return m_TraceSwitch.Level; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TraceLoggerPC"/> class.
        /// </summary>
        public TraceLoggerPC()
        {
            // The file listener is attached only when tracing is enabled, so with the switch off
            // no log file is created.
            if (TraceLevel.Off != m_TraceSwitch.Level)
            {
                TextWriterTraceListener tl = new TextWriterTraceListener("AcpComm.log");
                Trace.Listeners.Add(tl);
                // AutoFlush writes each line straight away, so the log survives a crash, at the
                // cost of speed.
                Trace.AutoFlush = true;
                Trace.WriteLine(string.Format("{0},+++ACP Comm Log+++", GetCurrentTimeString()));
            }
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="TraceLoggerPC"/> class.
        /// </summary>
        ~TraceLoggerPC()
        {
            // Exceptions in a finalizer would end the process, so every failure here is swallowed.
            try
            {
                Trace.WriteLine(string.Format("{0},---ACP Comm Log---", GetCurrentTimeString()));
                Trace.Flush();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes the error.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="args">The args.</param>
        public override void WriteError(string format, params object[] args)
        {
            // Empty or null formats are skipped; a format whose placeholders have no matching args
            // still throws FormatException.
            if (m_TraceSwitch.TraceError && false == string.IsNullOrEmpty(format))
            {
                WriteLine("ERROR", string.Format(format, args));
            }
        }

        /// <summary>
        /// Writes the warning.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="args">The args.</param>
        public override void WriteWarning(string format, params object[] args)
        {
            if (m_TraceSwitch.TraceWarning && false == string.IsNullOrEmpty(format))
            {
                WriteLine("WARNING", string.Format(format, args));
            }
        }

        /// <summary>
        /// Writes the info.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="args">The args.</param>
        public override void WriteInfo(string format, params object[] args)
        {
            if (m_TraceSwitch.TraceInfo && false == string.IsNullOrEmpty(format))
            {
                WriteLine("INFO", string.Format(format, args));
            }
        }

        /// <summary>
        /// Writes the verbose.
        /// </summary>
        /// <param name="errorBuilder">The error builder.</param>
        public override void WriteVerbose(TraceLoggerStringBuilder errorBuilder)
        {
            if (m_TraceSwitch.TraceVerbose && null != errorBuilder)
            {
                this.WriteLine("VERBOSE", errorBuilder());
            }
        }

        /// <summary>
        /// Writes the verbose.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="args">The args.</param>
        public override void WriteVerbose(string format, params object[] args)
        {
            if (m_TraceSwitch.TraceVerbose && false == string.IsNullOrEmpty(format))
            {
                this.WriteLine("VERBOSE", string.Format(format, args));
            }
        }

        /// <summary>
        /// Writes the line.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="msg">The MSG.</param>
        private void WriteLine(string type, string msg)
        {
            // Frame 4 is taken to be the caller of the public Write method; adding or removing a
            // wrapper layer shifts which frame gets logged.
            string[] st = Environment.StackTrace.Split( new string[] { Environment.NewLine }
                                                      , StringSplitOptions.RemoveEmptyEntries );
            if (st.Length >= 5)
            {
                string loc = st[4];
                Trace.WriteLine(string.Format("{0},{1},\"{2}\",{3}"
                                , GetCurrentTimeString(), type, msg, loc));
            }
            else
            {
                Trace.WriteLine(string.Format("{0},{1},\"{2}\"",
                                GetCurrentTimeString(), type, msg));
            }
        }

        /// <summary>
        /// Gets the current time string.
        /// </summary>
        ///
        /// <returns>Current time string.</returns>
        private string GetCurrentTimeString()
        {
            // Uses local time with two-digit years, so entries are not ordered across time-zone or
            // daylight-saving changes.
            return DateTime.Now.ToString("[MM/dd/yy HH:mm:ss.fff]");
        }
    }
}
