using System.Net;
using System.Runtime.Serialization;

namespace Pritatro.Cps.Acp.Communication
{
    /// <summary>
    /// This class holds the parameters to be used for Tcp XNL communication
    /// </summary>
    [DataContract]
    public class TcpXnlParam : CommParamBase
    {
        /// <summary>
        /// Same default port as TcpParam; the two types differ only in member names and ToString.
        /// </summary>
        [DataMember]
        private int m_RadioIPPort = 8002;

        /// <summary>
        /// No default value, so it stays null until it is assigned.
        /// </summary>
        [DataMember]
        private IPAddress m_RadioIPAddress;

        /// <summary>get/set the radio's IP address</summary>
        public IPAddress RadioIPAddress
        {
            get { return this.m_RadioIPAddress; }
            set { this.m_RadioIPAddress = value; }
        }

        /// <summary>get/set the Ip port number to be connected on radio</summary>
        public int RadioIPPort
        {
            get { return this.m_RadioIPPort; }
            set { this.m_RadioIPPort = value; }
        }

        /// <summary>get/set the CommReceiveTimeout</summary>
        public override int CommReceiveTimeout
        {
            get { return 0; }
            set { }
        }

        /// <summary>get/set the CommSendTimeout</summary>
        public override int CommSendTimeout
        {
            get { return 0; }
            set { }
        }

        /// <summary>Concatenates the Ip adddress and port number of this class</summary>
        /// <returns>string representation in the format of IP:Port</returns>
        public override string ToString()
        {
            // Throws NullReferenceException if RadioIPAddress was never set.
            return string.Format("{0}:{1}", m_RadioIPAddress.ToString(), m_RadioIPPort);
        }
    }
}
