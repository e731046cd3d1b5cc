namespace Pritatro.CommonCPS.RadioManagement.CommonBase
{
    public static class LoggerName
    {
        /// <summary>
        /// The log of the Radio Management client.
        /// </summary>
        public const string RMCLoggerName = "RMC_Logger";
    }
}
