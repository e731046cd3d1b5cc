using System;

namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    /// <summary>
    /// PLACEHOLDER class for RcmpTransmit.
    /// </summary>
    public class RcmpTransmit : IRcmpMessage
    {
        // Constants
        private const UInt16 Opcode = 0x0004;

        // Header
        private RcmpReplyResult m_ReplyResult = RcmpReplyResult.Undefined;

        /// <summary>
        /// Reply result code for request.
        /// </summary>
        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
        }

        // Body
        private byte m_MicSelection;

        /// <summary>
        /// The selection byte is sent without any check.
        /// </summary>
        public RcmpTransmit(byte microphoneSelection)
        {
            m_MicSelection = microphoneSelection;
        }

        #region RcmpMessage Members

        /// <summary>
        /// Constructs an XCMP message for the command from its parameters.
        /// </summary>
        /// <param name="buffer">Byte array buffer into which the message must be constructed.</param>
        /// <param name="offset">Position in buffer from where the message should start being constructed.</param>
        /// <returns>Number of bytes added to the buffer to construct this message.</returns>
        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            return RcmpCommon.ConstructBytes(buffer, offset, Opcode, m_MicSelection);
        }

        /// <summary>
        /// Updates internal parameters based on the reply received from the remote device.
        /// </summary>
        /// <param name="buffer">Byte array holding the bytes of message.</param>
        /// <param name="offset">Position in buffer from where to start decoding.</param>
        /// <param name="length">Number of bytes to decode from the buffer starting at index offset.</param>
        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            // The reply is checked only for its header; no body is decoded.
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, (Opcode | RcmpCommon.RcmpReplyOpcodeFlag));}
        #endregion
    }
}
