using System;
using Pritatro.Cps.Acp.Communication;

namespace Pritatro.Cps.Acp.Communication
{
    /// <summary>
    /// This class holds the parameters for POIP communication channel
    /// </summary>
    public class PoipParam: CommParamBase
    {
        #region Fields
        private string m_ServiceAddress;
        /// <summary>
        /// Default HTTP-style port used when ServicePort is never set.
        /// </summary>
        private int m_ServicePort = 8080;
        private byte[] m_ClientKey;
        private CommParamBase m_SubParam;
        private Uri m_WebProxy;
        private System.Net.ICredentials m_WebProxyCredential;

        #endregion
        
        
        #region Properties

        /// <summary>get/set the underlying ServiceAddress</summary>
        public string ServiceAddress
        {
            get { return m_ServiceAddress; }
            set { this.m_ServiceAddress = value; }
        }
        /// <summary>
        /// Gets/sets the port on the SI to be used.
        /// </summary>
        public int ServicePort
        {
            get { return this.m_ServicePort; }
            set { this.m_ServicePort = value; }
        }
        /// <summary>get/set the underlying CommReceiveTimeout</summary>
        public override int CommReceiveTimeout
        {
            // Timeouts are fixed at 0 for this channel and assigned values are discarded.
            get { return 0; }
            set { }
        }

        /// <summary>get/set the underlying CommSendTimeout</summary>
        public override int CommSendTimeout
        {
            get { return 0; }
            set { }
        }

        /// <summary>get/set the underlying Client Key</summary>
        public byte[] ClientKey
        {
            get { return m_ClientKey; }
            set { this.m_ClientKey = value; }
        }
        
        /// <summary> get/set the underlying SubParam</summary>
        public CommParamBase SubParam
        {
            // Holds a nested parameter set, so the object may refer to a second channel's
            // settings.
            get { return m_SubParam; }
            set { this.m_SubParam = value; }
        }

        /// <summary>get/set proxy Address </summary>
        public Uri WebProxy
        {
            get { return m_WebProxy; }
            set { this.m_WebProxy = value; }
        }

        /// <summary>get/set Web Proxy Credentials</summary>
        public System.Net.ICredentials WebProxyCredentials 
        {
            get { return this.m_WebProxyCredential; }
            set { this.m_WebProxyCredential = value; }
        }
        #endregion

    }
}
