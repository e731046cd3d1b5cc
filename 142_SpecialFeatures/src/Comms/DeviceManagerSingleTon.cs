using System.Configuration;
using System.Net;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Cps.Acp.Communication;

namespace SpecialFeatures.Comms
{
    /// <summary>
    /// Opens the device proxies: over the saved codeplug file of an offline session when one is
    /// named, else to the radio at the address of the settings (RadioAddress, RadioPort,
    /// DeviceFile in the program's configuration).
    /// </summary>
    public sealed class DeviceManagerSingleTon
    {
        private static readonly DeviceManagerSingleTon instance = new DeviceManagerSingleTon();

        private DeviceManagerSingleTon()
        {
            string address = ConfigurationManager.AppSettings["RadioAddress"];
            string port = ConfigurationManager.AppSettings["RadioPort"];
            RadioAddress = address == null ? null : IPAddress.Parse(address);
            RadioPort = port == null ? 0 : int.Parse(port);
            DeviceFile = ConfigurationManager.AppSettings["DeviceFile"];
        }

        public static DeviceManagerSingleTon Instance
        {
            get { return instance; }
        }

        /// <summary>The codeplug file that stands in for the radio; null to reach the radio.</summary>
        public string DeviceFile { get; set; }

        public IPAddress RadioAddress { get; set; }

        public int RadioPort { get; set; }

        public IDeviceProxy CreateDeviceProxy(RadioParams para, RadioOperation radioOperation)
        {
            if (DeviceFile != null)
            {
                AstroDeviceInfo info = new AstroDeviceInfo();
                if (para != null)
                {
                    info.ModelNumber = para.ModelNumber;
                    info.SerialNumber = para.SerialNumber;
                    info.CodeplugVersion = para.CodeplugVersion;
                }
                return new FileProxy(DeviceFile, info);
            }
            TcpParam param = new TcpParam();
            param.RadioIPAddress = RadioAddress;
            param.RadioPortNumber = RadioPort;
            return new RcmpDeviceProxy(new TcpRcmpWrapper(param), RadioAddress?.ToString());
        }
    }
}
