using System;

namespace Pritatro.Cps.Acp.Communication
{
    /// <summary>
    /// This class provides an interface to write to the specified memory location on the radio.
    /// </summary>
    public class RcmpWriteMemory: IRcmpMessage, ISuperBundlerMessage
    {
        // Constants
        private const UInt16 Opcode = 0x0202;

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
        private UInt16 byteCount;
        private UInt32 address;
        private byte[] byteData;

        //Constructor
        /// <param name="address">Memory address to be written to.</param>
        /// <param name="byteCount">This should be the same size as the size of the array passed.</param>
        /// <param name="byteData">Cannot be null and the size of this buffer should be equal to byteCount.</param>
        public RcmpWriteMemory(UInt32 address, UInt16 byteCount, byte[] byteData)
        {
            // The constructor rejects a null buffer before comparing lengths, so byteData.Length
            // is never read on null.
            if (byteData == null)
            {
                throw new ArgumentNullException("byteData");
            }

            // The count sent on the wire must match the buffer exactly, so a mismatched length is
            // rejected here rather than producing a malformed write.
            if (byteCount != byteData.Length)
            {
                throw new ArgumentOutOfRangeException("byteCount", "data size is not equal to byteCount");
            }

            this.address = address;
            this.byteCount = byteCount;
            // The array is stored by reference, so changes made by the caller before
            // BuildCommandMessage runs are what gets sent.
            this.byteData = byteData;
        }

        /// <summary>
        /// Constructs an XCMP message for the command from its parameters.
        /// </summary>
        /// <param name="buffer">Byte array buffer into which the message must be constructed.</param>
        /// <param name="offset">Position in buffer from where the message should start being constructed.</param>
        /// <returns>Number of bytes added to the buffer to construct this message.</returns>
        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            return RcmpCommon.ConstructBytes(buffer, offset, Opcode, address, byteCount, byteData);
        }

        /// <summary>
        /// Updates internal parameters based on the reply received from the remote device.
        /// </summary>
        /// <param name="buffer">Byte array holding the bytes of message.</param>
        /// <param name="offset">Position in buffer from where to start decoding.</param>
        /// <param name="length">Number of bytes to decode from the buffer starting at index offset.</param>
        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            // The reply opcode is the request opcode with RcmpCommon.RcmpReplyOpcodeFlag set;
            // CheckReplyHeader compares against that combined value.
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, (Opcode | RcmpCommon.RcmpReplyOpcodeFlag));

            // A reply that holds only the basic header leaves address and byteCount as they were
            // sent.
            if (length > RcmpCommon.RcmpBasicReplyHeaderSize)
            {
                object[] values = new object[] { RcmpCommon.uintObj, RcmpCommon.ushortObj };
                // The reply body echoes a 32-bit address followed by a 16-bit count, decoded in
                // that order into the values array.
                RcmpCommon.DecodeBytes(buffer, offset + RcmpCommon.RcmpBasicReplyHeaderSize, (length - RcmpCommon.RcmpBasicReplyHeaderSize), values);
                address = (UInt32)values[0];
                byteCount = (UInt16)values[1];
            }
        }

        #region ISuperBundlerMessage Members

        /// <summary>
        /// Maximum number of bytes that this message can occupy.
        /// </summary>
        public int MaxMessageSize
        {
            // This is a fixed size and does not depend on byteCount.
            get { return 9; }
        }

        #endregion

        #region Properties
        /// <summary>
        /// Read-only property to get the address that this message is based upon.
        /// Bit16 -> Bit23 is the memory zone where as Bit0-Bit15 is the offset within that zone.
        /// </summary>
        public UInt32 Address
        {
            get { return address; }
            // The setters are empty, so assignments are silently ignored and the values change
            // only through the constructor or a decoded reply.
            set { }
        }

        /// <summary>
        /// Read-only property to get the number of bytes of binary data in the message.
        /// </summary>
        public UInt16 ByteCount
        {
            get { return byteCount; }
            // Assignments are ignored; the count changes only through the constructor or a decoded
            // reply.
            set { }
        }
        #endregion
    }
}
