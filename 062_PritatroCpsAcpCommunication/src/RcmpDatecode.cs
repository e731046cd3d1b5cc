using System;
using System.Collections.Generic;

namespace Pritatro.Cps.Acp.Communication
{
    /// <summary>
    /// This class provides an interface to manipulate(read/write) datecode associated with the
    /// device.
    /// is stored in the radio with the current program.
    /// </summary>
    public class RcmpDatecode : IRcmpMessage
    {


        #region Constants
        private const UInt16 Opcode = 0x0019;
        #endregion

        #region Header
        /// <summary>
        /// This field has no initializer, so before any reply it holds the enum's zero value,
        /// unlike the other messages, which start at Undefined.
        /// </summary>
        private RcmpReplyResult m_ReplyResult;

        #endregion

        #region Constructor

        public RcmpDatecode(byte operation, byte[] datecode)
        {
            m_operation = operation;
            if (datecode != null)
            {
                // The input is copied so that later changes to the caller's array do not change
                // what is sent.
                m_datecode = new byte[datecode.Length];
                datecode.CopyTo(m_datecode, 0);                
            }
        }
        #endregion

        #region Properties
        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
        }

        public byte Operation
        {
            get { return m_operation; }
            // Changing the operation after construction means the read/write check in
            // BuildCommandMessage is applied to the new value.
            set { m_operation = value; }
        }

        public byte[] Datecode
        {
            get
            {
                if (m_datecode == null)
                {
                    return null;
                }
                byte[] tmp = new byte[m_datecode.Length];
                m_datecode.CopyTo(tmp, 0);
                return tmp;
            }
        }
        #endregion

        #region Body
        byte[] m_datecode;
        byte m_operation;
        #endregion

        #region RcmpMessage Members

        /// <summary>
        /// Constructs an XCMP message for the command from its parameters.
        /// </summary>
        /// <param name="buffer">Byte array buffer into which the message must be constructed.</param>
        /// <param name="offset">Position in buffer from where the message should start being constructed.</param>
        /// <returns>Number of bytes added to the buffer to construct this message.</returns>
        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            // A read, operation 0, must have no datecode, and a write, operation 1, must have one.
            // Other codes are sent without being checked.
            if (m_operation == 0x00)
            {
                if (m_datecode != null)
                {
                    throw new ArgumentException("Datecode", "Argument for Datecode is not null for Read Operations");
                }
            }
            else if (m_operation == 0x01)
            {
                if (m_datecode == null)
                {
                    throw new ArgumentNullException("Datecode", "Argument for Datecode is null for Write Operations");
                }
            }

            if (m_datecode == null)
            {
                return RcmpCommon.ConstructBytes(buffer, offset, Opcode, m_operation);
            }
            else
            {
                return RcmpCommon.ConstructBytes(buffer, offset, Opcode, m_operation, m_datecode);
            }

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
                object[] values = new object[] { RcmpCommon.byteArrayObj };
                RcmpCommon.DecodeBytes(buffer,
                                    offset + RcmpCommon.RcmpBasicReplyHeaderSize,
                                    length - RcmpCommon.RcmpBasicReplyHeaderSize,
                                    values);
                // A successful reply replaces the stored datecode with the decoded bytes.
                m_datecode = (byte[])values[0];
            }
        }
        #endregion
    }
}
