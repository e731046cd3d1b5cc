using System.Collections.Generic;
using System.Reflection;
using Pritatro.CommonCPS.RadioManagement.Global;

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

        /// <summary>
        /// The columns of the radio, data profile and system views that data mining queries on,
        /// and those the views show; each view sets its own when it is made.
        /// </summary>
        public static List<UIFieldInfo> RadioColumnInfo { get; set; }

        /// <summary>
        /// The identity records of the radio last copied, by device, for pasting onto another.
        /// </summary>
        public static List<KeyValuePair<System.Guid, byte[]>> CopiedRadioIdentityRecordsToCopy { get; set; }

        public static List<UIFieldInfo> RadioColumnOnUIInfo { get; set; }

        public static List<UIFieldInfo> DataProfileColumnInfo { get; set; }

        public static List<UIFieldInfo> AstroSystemColumnInfo { get; set; }

        public static List<UIFieldInfo> AstroSystemColumnOnUIInfo { get; set; }
    }
}
