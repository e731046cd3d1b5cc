namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    /// <summary>
    /// RadioReset
    /// 
    /// Resets the radio and puts it into normal operating mode.
    /// </summary>
    public class RcmpRadioReset : IRcmpMessage
    {
        /// <summary>
        /// RCMP opcode.
        /// </summary>
        private const ushort Opcode = 0x00D;

        /// <summary>
        /// The reply result
        /// </summary>
        private RcmpReplyResult m_ReplyResult = RcmpReplyResult.Undefined;

        /// <summary>
        /// RadioReset
        /// Default constructor.
        /// </summary>
        public RcmpRadioReset()
        {
        }

        #region IRcmpMessage Members

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.ReplyResult"/>
        public RcmpReplyResult ReplyResult
        {
            // Stays Undefined until a reply is decoded; after a reset the reply may never arrive.
            get { return m_ReplyResult; }
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.BuildCommandMessage"/>
        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            // Reset carries no parameters, only the opcode.
            return RcmpCommon.ConstructBytes(buffer, offset, Opcode);
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.DecodeReplyMessage"/>
        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            // Only the result code is taken from the reply.
            ushort opcode = Opcode | RcmpCommon.RcmpReplyOpcodeFlag;
            this.m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, opcode);
        }

        #endregion
    }
}
