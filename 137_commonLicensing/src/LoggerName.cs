/*
 * Holds one public constant naming the RMC logger for shared use.
 */
using Pritatro.Common.LogUtility;
using Pritatro.Common;

namespace commonLicensing
{
    public static class LoggerName
    {
        public const string RMCLoggerName = "RMC_Logger";
    }

}
