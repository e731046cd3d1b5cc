using System;
using System.Diagnostics;

namespace Pritatro.Cps.Acp.Communication.Common
{
    /// <summary>
    /// Class EventLogger
    /// </summary>
    public class EventLogger
    {
        #region Fields

        private EventLog  m_EvLog;
        private string m_EventSourceName;
        #endregion
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="EventLogger"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        public EventLogger( string name )
        {
            m_EventSourceName = name;
            try
            {
                // Checking for and creating a source usually needs administrative rights; any
                // failure falls through to the catch and leaves m_EvLog null.
                if (!EventLog.SourceExists(m_EventSourceName))
                {
                    EventLog.CreateEventSource(m_EventSourceName, "Application");
                }
                m_EvLog  = new EventLog();
                // Set only after a successful creation, so m_EvLog is either fully usable or null.
                m_EvLog.Source = name;
            }
            catch (System.Exception)
            {
                // then we need to log an event to the trace log
                TraceLogger.Instance.WriteWarning("Unable to initialize {0} EventSource, reverting to TraceLog", m_EventSourceName);
            }
            }

        /// <summary>
        /// Finalizes an instance of the <see cref="EventLogger"/> class.
        /// </summary>
        ~EventLogger()
        {
            try
            {
                // Runs on the finalizer thread and removes the event source, so a later
                // EventLogger with the same name must register it again.
                if (EventLog.SourceExists(m_EventSourceName))
                {
                    EventLog.DeleteEventSource(m_EventSourceName);
                }
            }
            catch (System.Exception) { }
        }
        #endregion
        #region Methods

        /// <summary>
        /// Write the error msg to Event Logging
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="args">The args.</param>
        public void WriteError(string format, params object[] args)
        {
            // The fallback puts the source name in front of the format string, so braces in the
            // name would be read as placeholders.
            if(m_EvLog != null)
            m_EvLog.WriteEntry(string.Format(format, args), EventLogEntryType.Error );
            else
            TraceLogger.Instance.WriteError(m_EventSourceName + ":" + format,args);

        }

        /// <summary>
        /// Write the Warning msg to Event Logging
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="args">The args.</param>
        public void WriteWarning(string format, params object[] args)
        {
            if(m_EvLog != null)
            m_EvLog.WriteEntry(string.Format(format, args), EventLogEntryType.Warning );
            else
            TraceLogger.Instance.WriteWarning(m_EventSourceName + ":" + format, args);
            }
        /// <summary>
        /// Write the Info msg to Event Logging
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="args">The args.</param>
        public void WriteInfo(string format, params object[] args)
        {
            // The trace fallback for info is dropped entirely in builds without TRACE.
            if(m_EvLog != null)
            m_EvLog.WriteEntry(string.Format(format, args), EventLogEntryType.Information);
            else
            TraceLogger.Instance.WriteInfo(m_EventSourceName + ":" + format, args);
        }
        #endregion
    }
}
