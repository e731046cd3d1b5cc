using System.Net;
using System.Runtime.Serialization;

namespace Pritatro.Cps.Acp.Communication
{
    /// <summary>
    /// This class holds the parameters to be used for Tcp communication
    /// derives from CommParamBase class
    /// </summary>
    [DataContract]
    public class TcpParam : CommParamBase
    {
        [DataMember]
        private int m_RadioPortNumber = 8002;

        /// <summary>
        /// Null until set; this class has no ToString override.
        /// </summary>
        [DataMember]
        private IPAddress m_RadioIPAddress;

        /// <summary>get/set the radio's IPaddress</summary>
        public IPAddress RadioIPAddress
        {
            get { return this.m_RadioIPAddress; }
            set { this.m_RadioIPAddress = value; }
        }

        /// <summary>get/set the Port number to be connected on radio</summary>
        public int RadioPortNumber
        {
            get { return this.m_RadioPortNumber; }
            set { this.m_RadioPortNumber = value; }
        }

        /// <summary>get/set the underlying CommReceiveTimeout</summary>
        public override int CommReceiveTimeout
        {
            // Timeouts are fixed at 0 and assigned values are discarded.
            get { return 0; }
            set { }
        }

        /// <summary>get/set the underlying CommSendTimeout</summary>
        public override int CommSendTimeout
        {
            get { return 0; }
            set { }
        }
    }
}
