using System.Diagnostics.CodeAnalysis;

namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    /// <summary>
    /// RCMP.RxBerControl.
    /// 
    /// Enables/disables (and optionally sets the frame count value for) BER testing.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1706:ShortAcronymsShouldBeUppercase")]
    public class RcmpRxBerControl : IRcmpMessage
    {
        /// <summary>
        /// RCMP opcode.
        /// </summary>
        private const ushort Opcode = 0x016;

        /// <summary>
        /// The operation.
        /// </summary>
        private byte m_Operation;

        /// <summary>
        /// The frame count.
        /// </summary>
        private byte? m_FrameCount;

        /// <summary>
        /// The result of the command.
        /// </summary>
        private RcmpReplyResult m_ReplyResult = RcmpReplyResult.Undefined;

        /// <summary>
        /// Constructor.
        /// </summary>
        public RcmpRxBerControl(byte operation, byte? frameCount)
        {
            // A null frame count leaves the count field out of the command, keeping the radio's
            // current value, rather than sending zero.
            m_Operation = operation;
            m_FrameCount = frameCount;
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.ReplyResult"/>
        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.BuildCommandMessage"/>
        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            // The command is one byte shorter when no frame count is given.
            if (m_FrameCount == null)
                return RcmpCommon.ConstructBytes(buffer, offset,
                    Opcode,
                    m_Operation);
            else
                return RcmpCommon.ConstructBytes(buffer, offset,
                    Opcode,
                    m_Operation,
                    m_FrameCount.Value);
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.DecodeReplyMessage"/>
        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            // Only the result is decoded; BER results are not part of this reply.
            ushort opcode = Opcode | RcmpCommon.RcmpReplyOpcodeFlag;
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, opcode);
        }

    }

}
