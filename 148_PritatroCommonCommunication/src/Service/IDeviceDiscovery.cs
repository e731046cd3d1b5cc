using Pritatro.Common.Communication.CommonUtil;

namespace Pritatro.Common.Communication.Service
{
    /// <summary>
    /// The radios found on the network, reached over TLS with a pre-shared key (the program that
    /// reads and writes them hands it in).
    /// </summary>
    public interface IDeviceDiscovery
    {
        /// <summary>The identity of the key the radio asks for; none when it holds no password.</summary>
        string GetPskId(DeviceInfo deviceInfo);

        /// <summary>Whether the radio takes the key.</summary>
        bool EstablishSecureConnection(DeviceInfo deviceInfo, string psk);
    }
}
