namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    /// <summary>
    /// Selects the signal the receiver expects: a source byte, optionally followed by type bytes
    /// such as the modulation and the time slot.
    /// </summary>
    public class RcmpReceiveConfiguration : IRcmpMessage
    {
        private const ushort Opcode = 0x003;

        private byte m_Source;

        private byte[] m_Type;

        private RcmpReplyResult m_ReplyResult = RcmpReplyResult.Undefined;

        public RcmpReceiveConfiguration(byte source, params byte[] type)
        {
            m_Source = source;
            m_Type = type;
        }

        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
        }

        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            if (m_Type == null)
            {
                return RcmpCommon.ConstructBytes(buffer, offset, Opcode, m_Source);
            }
            return RcmpCommon.ConstructBytes(buffer, offset, Opcode, m_Source, m_Type);
        }

        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            ushort opcode = Opcode | RcmpCommon.RcmpReplyOpcodeFlag;
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, opcode);
        }
    }
}
