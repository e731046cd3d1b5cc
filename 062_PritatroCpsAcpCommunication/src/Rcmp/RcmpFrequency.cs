using System.Diagnostics.CodeAnalysis;

namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    /// <summary>
    /// RxFrequency
    /// 
    /// Used to select the radio's receive frequency.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1706:ShortAcronymsShouldBeUppercase")]
    public class RcmpRxFrequency : IRcmpMessage
    {
        /// <summary>
        /// RCMP opcode.
        /// </summary>
        private const ushort Opcode = 0x00A;

        /// <summary>
        /// The Rcmp receive frequency.
        /// </summary>
        private uint m_Frequency;

        /// <summary>
        /// The Rcmp receive bandwidth.
        /// </summary>
        private byte m_Bandwidth;

        /// <summary>
        /// The Rcmp squelch index.
        /// </summary>
        private byte m_SIF;

        /// <summary>
        /// The result of the command.
        /// </summary>
        private RcmpReplyResult m_ReplyResult  = RcmpReplyResult.Undefined;

        /// <summary>
        /// Constructor.
        /// </summary>
        public RcmpRxFrequency(uint frequency, byte bandwidth, byte sif)
        {
            // No range check is done here; the radio reports InvalidParameter for values it
            // rejects.
            m_Frequency = frequency;
            m_Bandwidth = bandwidth;
            m_SIF = sif;
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.ReplyResult"/>
        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.BuildCommandMessage"/>
        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            // Field order on the wire is frequency, bandwidth, squelch index; the radio reads them
            // positionally.
            return RcmpCommon.ConstructBytes(buffer, offset,
                Opcode,
                m_Frequency,
                m_Bandwidth,
                m_SIF);
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.DecodeReplyMessage"/>
        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            // Only the result is decoded; nothing in the reply updates the stored settings.
            ushort opcode = Opcode | RcmpCommon.RcmpReplyOpcodeFlag;
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, opcode);
        }

    }

    /// <summary>
    /// TxFrequency
    /// 
    /// Used to select the radio's transmit frequency.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1706:ShortAcronymsShouldBeUppercase")]
    public class RcmpTxFrequency : IRcmpMessage
    {
        /// <summary>
        /// RCMP opcode.
        /// </summary>
        private const ushort Opcode = 0x00B;

        /// <summary>
        /// The Rcmp transmit frequency.
        /// </summary>
        private uint m_Frequency;

        /// <summary>
        /// The Rcmp transmitr bandwidth.
        /// </summary>
        private byte m_Bandwidth;

        /// <summary>
        /// The Rcmp deviation index.
        /// </summary>
        private byte m_Deviation;

        /// <summary>
        /// The result of the command.
        /// </summary>
        private RcmpReplyResult m_ReplyResult  = RcmpReplyResult.Undefined;

        /// <summary>
        /// Constructor.
        /// </summary>
        public RcmpTxFrequency(uint frequency, byte bandwidth, byte deviation)
        {
            // As for receive, values pass through unchecked and the radio validates them.
            m_Frequency = frequency;
            m_Bandwidth = bandwidth;
            m_Deviation = deviation;
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.ReplyResult"/>
        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.BuildCommandMessage"/>
        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            // Order is frequency, bandwidth, deviation; the third byte means deviation here rather
            // than squelch.
            return RcmpCommon.ConstructBytes(buffer, offset,
                Opcode,
                m_Frequency,
                m_Bandwidth,
                m_Deviation
            );
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.DecodeReplyMessage"/>
        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            // Reply opcode is the transmit opcode with the reply flag set.
            ushort opcode = Opcode | RcmpCommon.RcmpReplyOpcodeFlag;
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, opcode);
        }

    }

}
