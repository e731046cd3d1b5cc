namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    /// <summary>
    /// Switches the transmit pre-emphasis and receive de-emphasis with one control byte.
    /// </summary>
    public class RcmpPreEmphasisDeEmphasis : IRcmpMessage
    {
        private const ushort Opcode = 0x007;

        private byte m_Control;

        private RcmpReplyResult m_ReplyResult = RcmpReplyResult.Undefined;

        public RcmpPreEmphasisDeEmphasis(byte control)
        {
            m_Control = control;
        }

        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
        }

        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            return RcmpCommon.ConstructBytes(buffer, offset, Opcode, m_Control);
        }

        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            ushort opcode = Opcode | RcmpCommon.RcmpReplyOpcodeFlag;
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, opcode);
        }
    }
}
