namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    /// <summary>
    /// Reads the 16-byte UUID that names the radio model.
    /// </summary>
    public class RcmpReadUUID : IRcmpMessage
    {
        private const ushort Opcode = 0x0012;

        private RcmpReplyResult m_ReplyResult = RcmpReplyResult.Undefined;

        private byte[] m_UUID;

        /// <summary>
        /// The UUID bytes, null until a successful reply.
        /// </summary>
        public byte[] UUID
        {
            get { return m_UUID; }
        }

        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
        }

        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            return RcmpCommon.ConstructBytes(buffer, offset, Opcode);
        }

        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, (Opcode | RcmpCommon.RcmpReplyOpcodeFlag));
            if (m_ReplyResult == RcmpReplyResult.Ok)
            {
                object[] values = RcmpCommon.DecodeBytes(buffer,
                                    offset + RcmpCommon.RcmpBasicReplyHeaderSize,
                                    length - RcmpCommon.RcmpBasicReplyHeaderSize,
                                    new byte[16]);
                m_UUID = (byte[])values[0];
            }
        }
    }
}
