namespace Pritatro.Common.LogUtility
{
    /// <summary>
    /// The level an event entry is written at; each name is the log4net level of that name.
    /// </summary>
    public enum LoggingLevel
    {
        ERROR,
        VERBOSE,
        Warn,
        Info,
        // Core (080): its connection steps are logged at this level.
        DEBUG,
        Error = ERROR,
        High = ERROR,
        CATASTROPHE = ERROR,
        // Command (073)
        All,
        Critical,
        INFO = Info,
    }
}
