using System;

namespace Pritatro.Common.Communication.CommonUtil
{
    /// <summary>
    /// What a radio tells about itself beside its codeplug: its family and serial number.
    /// </summary>
    [Serializable]
    public class DeviceInfo
    {
        public DeviceFamily Family { get; set; }

        public string ModelNumber { get; set; }

        public string SerialNumber { get; set; }

        public string CodeplugVersion { get; set; }

        public string SoftwareVersion { get; set; }

        public byte[] ESN { get; set; }

        public string IMEI { get; set; }

        public ConnectionInfo ConnectionInfo { get; set; }
    }

    /// <summary>
    /// A TELTERA radio, which also tells its maker.
    /// </summary>
    public class TELTERADeviceInfo : DeviceInfo
    {
        public string ManufacturerName { get; set; }
    }

    /// <summary>
    /// How a job reaches the radio: its unique address on the network.
    /// </summary>
    [Serializable]
    public class ConnectionInfo
    {
        public string UniqueAddress { get; set; }

        public ConnectionType ConnectionType { get; set; }

        /// <summary>Seconds without traffic after which the radio ends the session.</summary>
        public int InactivityTimeout { get; set; }
    }

    /// <summary>
    /// The link a job reaches the radio over.
    /// </summary>
    public enum ConnectionType
    {
        USB,
        Usb = USB,
        USB_KLV,
        OTAP,
        BluetoothPAN,
    }
}
