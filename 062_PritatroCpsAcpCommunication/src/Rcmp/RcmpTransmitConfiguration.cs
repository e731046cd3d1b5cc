namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    /// <summary>
    /// Transmit configuration
    /// 
    /// Used to configure the source of the radios RF output.
    /// </summary>
    public class RcmpTransmitConfiguration : IRcmpMessage
    {
        /// <summary>
        /// RCMP opcode.
        /// </summary>
        private const ushort Opcode = 0x002;

        /// <summary>
        /// The Rcmp configuration source. 
        /// </summary>
        private byte m_Source;

        /// <summary> 
        /// The Rcmp digital modulation data pattern.
        /// </summary>
        private ushort? m_Code;

        /// <summary>
        /// The result of the command.
        /// </summary>
        private RcmpReplyResult m_ReplyResult = RcmpReplyResult.Undefined;

        /// <summary>
        /// Constructor.
        /// </summary>
        public RcmpTransmitConfiguration(byte source, ushort? code)
        {
            // A null code means the command carries no digital pattern field at all, not a zero
            // pattern.
            m_Source = source;
            m_Code = code;
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.ReplyResult"/>
        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.BuildCommandMessage"/>
        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            // Null must drop the field entirely: the message is then one byte shorter, which the
            // radio reads as no pattern.
            int? code = m_Code;
            //code might be null
            if (code == null)
            {
                //if there is no digital code only send 1 byte by leaving the code out of the list 
                return RcmpCommon.ConstructBytes(buffer, offset,
                        Opcode,
                        m_Source);
            }
            else
            {
                //combine the opcode with the other bytes to construct an RCMP.Transmit message
                return RcmpCommon.ConstructBytes(buffer, offset,
                    Opcode,
                    m_Source,
                    (ushort)m_Code
                );
            }

        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.DecodeReplyMessage"/>
        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            // Flag and opcode are ORed, so operand order does not matter.
            ushort opcode = RcmpCommon.RcmpReplyOpcodeFlag | Opcode;
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, opcode);
        }

    }
}
