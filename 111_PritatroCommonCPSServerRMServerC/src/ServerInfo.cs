using System;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.RMServerContract
{
    /// <summary>
    /// Who opens a session: the client's kind, version, id, work mode, product family and PAC.
    /// </summary>
    [Serializable]
    public class RMCInfo
    {
        public ClientType ClientType { get; set; }

        public WorkMode WorkMode { get; set; }

        public string ClientVersion { get; set; }

        public string ClientId { get; set; }

        public ProductFamily productFamily { get; set; }

        public PacIdentifier Pac { get; set; }
    }

    /// <summary>
    /// The versions of the server's parts.
    /// </summary>
    [Serializable]
    public class ServerVersion
    {
        public string RMVersion { get; set; }
    }

    /// <summary>
    /// What the server tells a client whose session it opened.
    /// </summary>
    [Serializable]
    public class ServerInfo
    {
        public string ServerName { get; set; }

        public ServerVersion ServerVersion { get; set; }

        public DBUpgradeVersionInfo DBUpgradeVersionInfo { get; set; }

        /// <summary>
        /// The migration of a legacy database under way; null when there is none.
        /// </summary>
        public MigrationRecord MigrationRecord { get; set; }
    }

    /// <summary>
    /// The legacy database's version and how far its migration has come.
    /// </summary>
    [Serializable]
    public class MigrationRecord
    {
        public string Version { get; set; }

        public MigrationStatus MigrationStatus { get; set; }
    }
}
