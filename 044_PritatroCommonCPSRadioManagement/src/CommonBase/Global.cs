using System.Reflection;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase
{
    /// <summary>
    /// What the client says of itself to the server.
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// The client's version: the version of its common assembly.
        /// </summary>
        public static string RMClientVersion
        {
            get { return typeof(Global).Assembly.GetName().Version.ToString(); }
        }
    }
}
