/*
 * Holds static paths, file names, a string list and a template version shared across the report
 * library. Nothing here assigns them, so each stays null or zero until other code sets it.
 */
using System.Collections.Generic;

namespace SpecialFeatures.AcpReportManagerLib
{
    internal static class Global
    {
        internal static string srcTemplateFileName;
        internal static string XMLFileName;
        internal static string desRptFileName;
        internal static string workingDirectory;
        internal static string flowDocPath;
        internal static string tempPath;
        internal static string usrTempDirPath;
        internal static string usrDataDirPath;
        internal static string contentDir;
        internal static string usrReportsDirectory;
        internal static string systemTempPath;
        internal static string usrDesRptPath;
        internal static string usrPrntTemplateDir;
        internal static List<string> usrLastSavedContainer;
        /// <summary>
        /// Set by the ReportsSerializeItems deserializing constructor: the stored
        /// PrintTemplateVersion, or 0 when reading it throws.
        /// </summary>
        internal static int printTemplateVersion;
    }
}
