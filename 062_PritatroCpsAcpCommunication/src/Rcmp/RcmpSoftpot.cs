using System;
using Pritatro.Cps.Acp.Communication.Rcmp;
using System.Diagnostics.CodeAnalysis;

namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    /// <summary>
    /// Access to the internal software potentiometers of the radio.
    /// DAC count values are sent in a byte array format. Its size defines the
    /// maximum number of DAC counts that are supported by the radio's software pots.
    /// DAC count for radios with 5 V internal supply voltage range from 0 - 255 whereas
    /// the 8 V radios range from 0 - 159.
    /// </summary>
    public class RcmpSoftpot : IRcmpMessage
    {
        /// <summary>
        /// Opcode.
        /// CPS only supports the 1-byte subopcode form of the softpot command
        /// </summary>
        private readonly ushort Opcode = 0x0001;

        /// <summary>
        /// Operation.
        /// </summary>
        private byte m_Operation;

        /// <summary>
        /// Type.
        /// </summary>
        private byte m_Type;

        /// <summary>
        /// Values.
        /// </summary>
        private byte[] m_Values;

        /// <summary>
        /// Reply result.
        /// </summary>
        private RcmpReplyResult m_ReplyResult = RcmpReplyResult.Undefined;

        /// <summary>
        /// Constructor.
        /// </summary>
        public RcmpSoftpot(byte operation, byte type, byte[] values)
        {
            m_Operation = operation;
            m_Type = type;
            m_Values = values;
        }

        #region Properties

        /// <summary>
        /// Values.
        /// </summary>
        public byte[] Values
        {
            // Returns a copy, so callers cannot change the stored values; null stays null.
            get
            {
                byte[] newValues = null;

                if (m_Values != null)
                {
                    newValues = new byte[m_Values.Length];
                    System.Buffer.BlockCopy(m_Values, 0, newValues, 0, m_Values.Length);
                }

                return newValues;
            }
        }

        /// <summary>
        /// Operation.
        /// </summary>
        public byte Operation
        {
            get
            {
                return m_Operation;
            }
        }

        /// <summary>
        /// Type.
        /// </summary>
        public byte Type
        {
            get
            {
                return m_Type;
            }
        }

        #endregion

        #region IRcmpMessage Members

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.ReplyResult"/>
        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.BuildCommandMessage"/>
        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            // Operations 0, 3, 6 and 7 are reads and must not carry values; 1 and 4 are writes and
            // must. Other operation codes are sent with or without values, unchecked.
            if (m_Operation == 0x00 || m_Operation == 0x03 || m_Operation == 0x06 || m_Operation == 0x07)
            {
                if (m_Values != null)
                {
                    throw new ArgumentException("Values", "For read operations, Values must be null");
                }
            }
            else if (m_Operation == 0x01 || m_Operation == 0x04)
            {
                if (m_Values == null)
                {
                    throw new ArgumentNullException("Values", "For write operations, Values must not be null");
                }
            }

            // Values are appended only when present, so a read sends just opcode, operation and
            // type.
            if (m_Values != null)
            {
                return RcmpCommon.ConstructBytes(buffer, offset,
                    this.Opcode,
                    this.m_Operation,
                    this.m_Type,
                    this.m_Values);
            }
            else
            {
                return RcmpCommon.ConstructBytes(buffer, offset,
                    this.Opcode,
                    this.m_Operation,
                    this.m_Type);
            }
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.DecodeReplyMessage"/>
        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            ushort opcode = (ushort)(this.Opcode | RcmpCommon.RcmpReplyOpcodeFlag);
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, opcode);

            // Payload is decoded only on Success; on any failure the request values are kept.
            if (m_ReplyResult == 0)
            {
                // The trailing byte array takes whatever follows operation and type, so its length
                // follows the reply length.
                object[] objs = RcmpCommon.DecodeBytes(buffer, offset + RcmpCommon.RcmpBasicReplyHeaderSize, length - RcmpCommon.RcmpBasicReplyHeaderSize, RcmpCommon.byteObj, RcmpCommon.byteObj, RcmpCommon.byteArrayObj);
                m_Operation = (byte)objs[0];
                m_Type = (byte)objs[1];
                m_Values = (byte[])objs[2];
            }
        }

        #endregion
    }
}
