/*
 * Describes one radio seen from the PC: how it is reached (port name, IP address, connection type)
 * and how it is identified (description, vendor and product ids, serial and model numbers, device
 * instance). The DataMember marks sit on the private fields, so serialization reads and writes
 * those fields, not the properties; each property only passes its field through.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.Cps.Acp.Communication
{
    /// <summary>
    /// Being a struct, each copy is separate: setting a property on a copy taken from a list leaves
    /// the stored item unchanged.
    /// </summary>
    [DataContract]
    public struct RadioInfo
    {
        /// <summary>
        /// A new RadioInfo starts as Serial, the first member, because its field starts at zero.
        /// </summary>
        public enum ConnectionType { Serial, UsbNetwork };

        [DataMember]
        private string m_PortName;

        [DataMember]
        private string m_IPAddress;

        [DataMember]
        private ConnectionType m_ConnectionType;

        [DataMember]
        private String m_DeviceDescription;

        [DataMember]
        private string m_VidPid;

        [DataMember]
        private string m_SerialNumber;

        [DataMember]
        private string m_ModelNumber;

        /// <summary>
        /// Unlike the string fields, which start as null, this starts at 0.
        /// </summary>
        [DataMember]
        private UInt32 m_DevInst;

        public string PortName
        {
            get { return this.m_PortName; }
            set { this.m_PortName = value; }
        }

        public string IPAddress
        {
            get { return this.m_IPAddress; }
            set { this.m_IPAddress = value; }
        }

        public string DeviceDescription
        {
            get { return this.m_DeviceDescription; }
            set { this.m_DeviceDescription = value; }
        }

        public string VidPid
        {
            get { return this.m_VidPid; }
            set { this.m_VidPid = value; }
        }

        public ConnectionType PCConnectionType
        {
            get { return this.m_ConnectionType; }
            set { this.m_ConnectionType = value; }
        }

        public String SerialNumber
        {
            get { return this.m_SerialNumber; }
            set { this.m_SerialNumber = value; }
        }

        public String ModelNumber
        {
            get { return this.m_ModelNumber; }
            set { this.m_ModelNumber = value; }
        }

        public UInt32 DevInst
        {
            get { return this.m_DevInst; }
            set { this.m_DevInst = value; }
        }
      }
}
