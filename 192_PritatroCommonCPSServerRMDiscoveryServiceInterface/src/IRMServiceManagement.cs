using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using ASK.Interface;

namespace Pritatro.CommonCPS.Server.RMDiscoveryServiceInterface
{
    /// <summary>
    /// The Radio Management discovery server's service, as the clients reach it through the
    /// "RMDiscoveryServer" endpoint: it hands out the installers that update a client to the
    /// server's version; it also keeps the users' passwords and the system keys.
    /// </summary>
    [ServiceContract]
    public interface IRMServiceManagement
    {
        /// <summary>
        /// The installer package of a client component (CPS, RMC ...) for a product line.
        /// </summary>
        [OperationContract]
        AutoUpgradePackage GetAutoUpgradePackage(string componentName, string productLine);

        /// <summary>
        /// Up to count bytes of the package's file, from offset on; fewer at its end.
        /// </summary>
        [OperationContract]
        byte[] DownloadAutoUpgradePackage(string componentName, string productLine, long offset, int count);

        /// <summary>
        /// Changes the password of the user the channel signs in as: 0 when changed, else the old
        /// password was not the user's.
        /// </summary>
        [OperationContract]
        int ChangePassword(string oldPassword, string newPassword);

        /// <summary>
        /// Keeps the system keys (a key of the same id replaces the kept one), one result a key.
        /// </summary>
        [OperationContract]
        List<SystemKeyOperationResult> UpLoadSystemKeys(List<SystemKeyPermissionData> syskeyPermissions);
    }

    /// <summary>
    /// What became of one uploaded system key.
    /// </summary>
    [DataContract]
    public class SystemKeyOperationResult
    {
    }

    /// <summary>
    /// An installer package: its file (an installer, or a zip that holds it), the installer to run
    /// and its arguments.
    /// </summary>
    [DataContract]
    public class AutoUpgradePackage
    {
        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public long FileSize { get; set; }

        [DataMember]
        public string ExecutableFileName { get; set; }

        [DataMember]
        public string CommandLineArguments { get; set; }
    }
}
