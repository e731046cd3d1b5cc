using System;
using System.Configuration;
using System.IO;

namespace Pritatro.Common.LogUtility
{
    /// <summary>
    /// Reads the log settings of the application: the appSetting "LogDirectory" names the base log
    /// folder; without it the logs go under the user's local application data.
    /// </summary>
    public static class Configurator
    {
        public static string GetLogDirectory()
        {
            string directory = ConfigurationManager.AppSettings["LogDirectory"];
            if (string.IsNullOrEmpty(directory))
            {
                directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Pritatro", "Log");
            }
            return directory;
        }
    }
}
