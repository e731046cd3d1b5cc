using System.Security;
using System.ServiceModel;
using Pritatro.CommonCPS.Server.RMDiscoveryServiceInterface;

namespace Pritatro.Security.SamlTokenComponent
{
    /// <summary>
    /// Whether the discovery server offers the client an automatic update ("1") or not ("0").
    /// </summary>
    public class UpgradePathInfo
    {
        public string AutoUpdate { get; set; }
    }

    public static partial class SamlTokenHelper
    {
        private const string ClientComponentName = "RMC";

        /// <summary>
        /// Asks the discovery server at address:port for the client's installer package of the
        /// product line.
        /// </summary>
        public static UpgradePathInfo GetUpgradePathInfo(string clientToken, string authMethod, string address, int port, string pac, string userName, SecureString password)
        {
            ChannelFactory<IRMServiceManagement> factory = CreateClientChannelEx2<IRMServiceManagement>(clientToken, authMethod, address, port, "RMDiscoveryServer", pac, userName, password);
            try
            {
                AutoUpgradePackage package = factory.CreateChannel().GetAutoUpgradePackage(ClientComponentName, pac);
                return new UpgradePathInfo { AutoUpdate = package != null ? "1" : "0" };
            }
            finally
            {
                factory.Abort();
            }
        }
    }
}
