using System;

namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    /// <summary>
    /// This class provides an interface to retrieve the status of certain radio.
    /// </summary>
    public class RcmpRadioStatus : IRcmpMessage
    {
        #region Constants
        private const UInt16 Opcode = 0x000E;
        #endregion

        #region Header
        private RcmpReplyResult m_ReplyResult = RcmpReplyResult.Undefined;

        /// <summary>
        /// Reply result code for request.
        /// </summary>
        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
        }
        #endregion

        #region Body
        private byte m_Condition;

        private byte[] m_Status;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of RcmpRadioStatus class.
        /// </summary>
        /// <param name="condition">Supported  conditional statements</param>
        public RcmpRadioStatus(byte condition)
        {
            m_Condition = condition;
        }
        #endregion

        #region Properties

        public byte Condition
        {
            get { return m_Condition; }
        }


        public byte[] Status
        {
            get
            {
                // Before an Ok reply arrives there is no status, so null is returned.
                if (m_Status == null) { return null; }
                // A copy is returned so that callers cannot change the stored status.
                byte[] tmp = new byte[m_Status.Length];
                Array.Copy(m_Status, tmp, tmp.Length);
                return tmp;
            }
        }
        #endregion

        #region RcmpMessage Members

        /// <summary>
        /// Constructs an XCMP message for the command from its parameters.
        /// </summary>
        /// <param name="buffer">Byte array buffer into which the message must be constructed.</param>
        /// <param name="offset">Position in buffer from where the message should start 
        /// being constructed.</param>
        /// <returns>Number of bytes added to the buffer to construct this message.</returns>
        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            return RcmpCommon.ConstructBytes(buffer, offset, Opcode, m_Condition);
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

            if (m_ReplyResult == RcmpReplyResult.Ok)
            {
                object[] values = new object[] { RcmpCommon.byteObj, RcmpCommon.byteArrayObj };
                RcmpCommon.DecodeBytes(buffer,
                                    offset + RcmpCommon.RcmpBasicReplyHeaderSize,
                                    length - RcmpCommon.RcmpBasicReplyHeaderSize,
                                    values);
                // The condition is replaced by the value echoed in the reply, which comes before
                // the status bytes.
                m_Condition = (byte)values[0];
                m_Status = (byte[])values[1];
            }
        }
        #endregion
    }
}
