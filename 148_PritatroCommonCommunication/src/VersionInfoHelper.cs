using System;
using System.IO;
using Pritatro.Common.Communication.CommonUtil;

namespace Pritatro.Common.Communication
{
    /// <summary>
    /// Reads the build flags of the installation: a flag is set when its flag file,
    /// &lt;flag&gt;.dflag, stands in the application's folder.
    /// </summary>
    public static class VersionInfoHelper
    {
        public static bool IsDFlagExisted(DFlagType flag)
        {
            return File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, flag + ".dflag"));
        }
    }
}
