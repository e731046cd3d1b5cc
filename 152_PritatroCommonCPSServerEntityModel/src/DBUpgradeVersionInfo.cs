using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The data-model version of the server's stored configurations, as the server reports it at
    /// connection.
    /// </summary>
    [Serializable]
    public class DBUpgradeVersionInfo
    {
    }
}
