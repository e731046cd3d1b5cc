namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    /// <summary>
    /// TxPowerLevelIndex
    /// 
    /// Used to select the radios power level from its configuration.
    /// </summary>
    public class RcmpTxPowerLevelIndex : IRcmpMessage
    {
        /// <summary>
        /// RCMP opcode.
        /// </summary>
        private const ushort Opcode = 0x006;

        /// <summary>
        /// The Rcmp power level.
        /// </summary>
        private byte m_Level;

        /// <summary>
        /// The result of the command.
        /// </summary>
        private RcmpReplyResult m_ReplyResult = RcmpReplyResult.Undefined;

        /// <summary>
        /// Constructor.
        /// </summary>
        public RcmpTxPowerLevelIndex(byte level)
        {
            // The level is sent as a single byte.
            m_Level = level;
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.ReplyResult"/>
        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.BuildCommandMessage"/>
        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            return RcmpCommon.ConstructBytes(buffer, offset,
                Opcode,
                m_Level
            );
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.DecodeReplyMessage"/>
        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            // Reply opcode is the command opcode with the reply flag set; any other opcode fails
            // the header check.
            ushort opcode = Opcode | RcmpCommon.RcmpReplyOpcodeFlag;
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, opcode);
        }

    }

}
