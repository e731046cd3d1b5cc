namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    /// <summary>
    /// Puts the radio into transmitter test mode.
    /// 
    /// Configures the radio's signal source for transmitting. 
    /// </summary>
    public class RcmpEnterTestMode : IRcmpMessage
    {
        /// <summary>
        /// RCMP opcode.
        /// </summary>
        private const ushort Opcode = 0x00C;

        /// <summary>
        /// The reply result.
        /// </summary>
        private RcmpReplyResult m_ReplyResult = RcmpReplyResult.Undefined;

        #region IRcmpMessage Members

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.ReplyResult"/>
        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.BuildCommandMessage"/>
        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            // The command is the opcode alone.
            return RcmpCommon.ConstructBytes(buffer, offset,
                Opcode
            );
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.DecodeReplyMessage"/>
        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            ushort opcode = Opcode | RcmpCommon.RcmpReplyOpcodeFlag;
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, opcode);
        }

        #endregion
    }
}
