namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    /// <summary>
    /// Receive
    /// 
    /// Used to enable the radio's internal receiver.
    /// </summary>
    public class RcmpReceive : IRcmpMessage
    {
        /// <summary>
        /// RCMP opcode.
        /// </summary>
        private const ushort Opcode = 0x005;

        /// <summary>
        /// The Rcmp speaker control.
        /// </summary>
        private byte m_SpeakerControl;

        /// <summary>
        /// The result of the command.
        /// </summary>
        private RcmpReplyResult m_ReplyResult = RcmpReplyResult.Undefined;

        /// <summary>
        /// Constructor.
        /// </summary>
        public RcmpReceive(byte speakerControl)
        {
            // The speaker control byte is the only parameter sent after the opcode.
            m_SpeakerControl = speakerControl;
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.ReplyResult"/>
        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.BuildCommandMessage"/>
        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            // Command is the opcode followed by one byte.
            return RcmpCommon.ConstructBytes(buffer, offset,
                Opcode,
                m_SpeakerControl);
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.DecodeReplyMessage"/>
        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            // The reply carries only a result code, which stays Undefined until a reply is
            // decoded.
            ushort opcode = Opcode | RcmpCommon.RcmpReplyOpcodeFlag;
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, opcode);
        }

    }

}
