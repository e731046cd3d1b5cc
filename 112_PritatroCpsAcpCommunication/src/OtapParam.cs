using System.Runtime.Serialization;

namespace Pritatro.Cps.Acp.Communication
{
    /// <summary>
    /// This class holds the parameters for OTAP communication
    /// derives from CommParamBase class
    /// </summary>
    [DataContract]
    public class OtapParam : CommParamBase
    {
        [DataMember]
        private string m_RadioOtapAddress;
        /// <summary>
        /// Default OTAP port on the radio, used unless RadioOtapPortNumber is set.
        /// </summary>
        [DataMember]
        private int m_RadioOtapPortNumber = 8003;

        #region Constructors
        /// <summary>default constructor, set the default Read/Send timeouts as 180</summary>
        public OtapParam()
        {
            // OTAP is the only parameter set with real timeouts; it replaces the base default of 1
            // with 180 for both directions.
            m_SendTimeout = 180;
            m_ReceiveTimeout = 180;
        }
        #endregion

        #region Properties
        /// <summary>get/set the radio'sOTAP Address</summary>
        public string RadioOtapAddress
        {
            get { return this.m_RadioOtapAddress; }
            set { this.m_RadioOtapAddress = value; }
        }

        /// <summary>get/set the OTAP Port number to be connected on radio</summary>
        public int RadioOtapPortNumber
        {
            get { return this.m_RadioOtapPortNumber; }
            set { this.m_RadioOtapPortNumber = value; }
        }

        /// <summary>handler of get/set CommReceiveTimeout property</summary>
        public override int CommReceiveTimeout
        {
            // Backed by the shared base fields, so the values are serialized and round-trip,
            // unlike in the other subclasses.
            get { return this.m_ReceiveTimeout; }
            set { this.m_ReceiveTimeout = value; }
        }

        /// <summary>handler of get/set CommSendTimeout property</summary>
        public override int CommSendTimeout
        {
            get { return this.m_SendTimeout; }
            set { this.m_SendTimeout = value; }
        }
        #endregion
    }
}
