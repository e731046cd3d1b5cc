using System.Runtime.Serialization;

namespace Pritatro.Cps.Acp.Communication
{
    /// <summary>
    /// Generic base class for comm params, so that underlying protocol specific comm params can be
    /// created, by just inhereting from this base class and providing properites for realted 
    /// COMM parameters for that Protocol.
    /// </summary>
    /// <remarks>
    /// <para>this class will act a generic base for comm paramter. In future if any protocol need</para>
    /// <para>comm parmater different from the ones defined here, they can inherit from this, and</para>
    /// <para>add properties specific to them.</para>
    /// </remarks>
    [DataContract]
    [KnownType(typeof(TcpParam))]
    [KnownType(typeof(OtapParam))]
    [KnownType(typeof(SerialComParam))]
    [KnownType(typeof(TcpXnlParam))]
    public abstract class CommParamBase
    {
        /// <summary>Receive Timeout parameter</summary>
        [DataMember]
        protected int m_ReceiveTimeout = 1;

        /// <summary>Send Timeout parameter</summary>
        [DataMember]
        protected int m_SendTimeout = 1;

        /// <summary>Get/Set the Communication Channel's Receive Timeout</summary>
        public abstract int CommReceiveTimeout
        {
            get;
            set;
        }

        /// <summary>Get/Set the Communication Channel's Send Timeout</summary>
        public abstract int CommSendTimeout
        {
            get;
            set;
        }
    }
}
