using System.Configuration;

namespace CommonLicenseLib
{
    /// <summary>
    /// The licence server account that licensing signs in with, as base64 text (its readers decode
    /// it): the "ServerUserName" and "ServerPassword" app settings of the program's configuration,
    /// empty where none is set.
    /// </summary>
    internal static class ServerProperties
    {
        internal static string ServerUserName
        {
            get { return ConfigurationManager.AppSettings["ServerUserName"] ?? string.Empty; }
        }

        internal static string ServerPassword
        {
            get { return ConfigurationManager.AppSettings["ServerPassword"] ?? string.Empty; }
        }
    }
}
