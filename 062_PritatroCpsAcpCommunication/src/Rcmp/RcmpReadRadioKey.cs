using System;

namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    /// <summary>
    /// This class provides an interface to Read the Encryption Key
    /// from the Radio.
    /// </summary>
    public class RcmpReadRadioKey : IRcmpMessage
    {
        // Constants
        private const UInt16 Opcode = 0x300;

        // Header
        private RcmpReplyResult m_ReplyResult = RcmpReplyResult.Undefined;

        /// <summary>
        /// Reply result code for request.
        /// </summary>
        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
        }

        private byte[] m_RadioKey;

        /// <summary>
        /// Holds the decrypted Radio Key
        /// </summary>
        public byte[] RadioKey
        {
            get { return m_RadioKey; }
        }

        /// <summary>
        /// Clears the key from memory.
        /// </summary>
        public void ClearKey()
        {
            // A key that was never read, or was already cleared, is left as null without error.
            if (m_RadioKey != null)
            {
                for (int i = 0; i < m_RadioKey.Length; i++)
                {
                    // The bytes are overwritten in place, so any caller still holding the array
                    // returned by RadioKey sees zeros afterwards.
                    m_RadioKey[i] = 0; // Zero out the key from memory
                }
            }
            m_RadioKey = null;
        }

        /// <summary>
        /// RcmpReadRadioKey Constructor
        /// </summary>
        public RcmpReadRadioKey()
            : base()
        {
        }

        /// <summary>
        /// Constructs an XCMP message for the command from its parameters.
        /// </summary>
        /// <param name="buffer">Byte array buffer into which the message must be constructed.</param>
        /// <param name="offset">Position in buffer from where the message should start being constructed.</param>
        /// <returns>Number of bytes added to the buffer to construct this message.</returns>
        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            // The request carries the opcode only, with no body.
            return RcmpCommon.ConstructBytes(buffer, offset, Opcode);
        }

        /// <summary>
        /// Updates internal parameters based on the reply received from the remote device.
        /// </summary>
        /// <param name="buffer">Byte array holding the bytes of message.</param>
        /// <param name="offset">Position in buffer from where to start decoding.</param>
        /// <param name="length">Number of bytes to decode from the buffer starting at index offset.</param>
        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, (Opcode | RcmpCommon.RcmpReplyOpcodeFlag));

            // The key is decoded only on an Ok result; otherwise RadioKey keeps its previous
            // value, which is null before the first successful reply.
            if (m_ReplyResult == RcmpReplyResult.Ok)
            {
                // A 32-byte array is passed as the template for the key field that DecodeBytes
                // fills.
                object[] values = new object[] { new byte[32] };
                RcmpCommon.DecodeBytes(buffer,
                                    offset + RcmpCommon.RcmpBasicReplyHeaderSize,
                                    length - RcmpCommon.RcmpBasicReplyHeaderSize,
                                    values);
                m_RadioKey = (byte[])values[0];
            }
        }
    }
}
