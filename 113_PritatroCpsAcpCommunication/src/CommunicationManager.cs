using System;
using System.Collections.Generic;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Pritatro.Cps.Acp.Communication.Common;

namespace Pritatro.Cps.Acp.Communication
{
    /// <summary>
    /// Creates the sequence managers over the transport that a connection parameter names, and
    /// finds the radios attached to the PC by USB.
    /// </summary>
    public class CommunicationManager
    {
        /// <summary>
        /// Creates a tuner sequence manager for the connection; its port is not open yet.
        /// </summary>
        public ITunerSequenceManager CreateTunerSequenceManager(CommParamBase commParam)
        {
            return new TunerSequenceManager(CreateRcmpWrapper(commParam));
        }

        private static IRcmpWrapper CreateRcmpWrapper(CommParamBase commParam)
        {
            TcpParam tcpParam = commParam as TcpParam;
            if (tcpParam != null)
            {
                return new TcpRcmpWrapper(tcpParam);
            }
            throw new CommOperationException(ExceptionMessages.UnsupportedCommParam,
                commParam == null ? "null" : commParam.GetType().Name);
        }

        /// <summary>
        /// Lists the radios plugged into the PC, found by the USB vendor id of the radios.
        /// </summary>
        public static IList<RadioInfo> GetListOfRadios()
        {
            List<RadioInfo> radios = new List<RadioInfo>();
            foreach (ManagementBaseObject device in QueryUsbRadios("Win32_PnPEntity", "DeviceID"))
            {
                RadioInfo radio = new RadioInfo();
                radio.DeviceDescription = (string)device["Description"];
                radio.VidPid = GetVidPid((string)device["DeviceID"]);
                string name = (string)device["Name"] ?? string.Empty;
                int com = name.LastIndexOf("(COM", StringComparison.Ordinal);
                radio.PCConnectionType = com < 0 ? RadioInfo.ConnectionType.UsbNetwork : RadioInfo.ConnectionType.Serial;
                radio.PortName = com < 0 ? null : name.Substring(com + 1).TrimEnd(')');
                radios.Add(radio);
            }
            return radios;
        }

        /// <summary>
        /// Returns the first radio reached over the USB network: its address is the gateway of
        /// the radio's network adapter. IPAddress is "0.0.0.0" while no such radio is up.
        /// </summary>
        public RadioInfo GetFirstUsbNetIPAddress()
        {
            RadioInfo radio = new RadioInfo();
            radio.IPAddress = IPAddress.Any.ToString();
            radio.PCConnectionType = RadioInfo.ConnectionType.UsbNetwork;
            foreach (ManagementBaseObject adapter in QueryUsbRadios("Win32_NetworkAdapter", "PNPDeviceID"))
            {
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (!string.Equals(nic.Id, (string)adapter["GUID"], StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    foreach (GatewayIPAddressInformation gateway in nic.GetIPProperties().GatewayAddresses)
                    {
                        if (gateway.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            radio.IPAddress = gateway.Address.ToString();
                            radio.DeviceDescription = (string)adapter["Description"];
                            radio.VidPid = GetVidPid((string)adapter["PNPDeviceID"]);
                            radio.SerialNumber = ReadSerialNumber(gateway.Address);
                            return radio;
                        }
                    }
                }
            }
            return radio;
        }

        /// <summary>
        /// Reads the serial number (Base64) of the radio at the address, or null if it does not
        /// answer.
        /// </summary>
        private string ReadSerialNumber(IPAddress address)
        {
            TcpParam param = new TcpParam();
            param.RadioIPAddress = address;
            ITunerSequenceManager manager = CreateTunerSequenceManager(param);
            string serialNumber = null;
            try
            {
                manager.OpenPort();
                manager.ReadWriteSerialNumber(0, ref serialNumber);
            }
            catch (CommFailureException)
            {
            }
            finally
            {
                manager.ClosePort();
            }
            return serialNumber;
        }

        private static ManagementObjectCollection QueryUsbRadios(string wmiClass, string idProperty)
        {
            string query = string.Format("SELECT * FROM {0} WHERE {1} LIKE 'USB\\\\VID_{2}%'",
                wmiClass, idProperty, Constants.PritatroBellenixVid);
            return new ManagementObjectSearcher(query).Get();
        }

        /// <summary>
        /// "USB\VID_0CAD&amp;PID_1030\..." gives "0cad:1030".
        /// </summary>
        private static string GetVidPid(string deviceId)
        {
            string[] parts = deviceId.ToLowerInvariant().Split('\\', '&');
            return parts.Length < 3 ? deviceId : parts[1].Replace("vid_", string.Empty) + ":" + parts[2].Replace("pid_", string.Empty);
        }
    }
}
