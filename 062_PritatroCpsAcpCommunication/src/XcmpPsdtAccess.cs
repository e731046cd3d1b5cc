using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace Pritatro.Cps.Acp.Communication
{
    /// <summary>
    /// This class is handling Bullfrog PSDT request
    /// </summary>
    public class XcmpPsdtAccess : IRcmpMessage 
    {

        #region Constants
        private const UInt16 Opcode = 0x010B;
        private const UInt32 getStartAddr = 0x01;
        private const UInt32 getEndAddr = 0x02;   
        private const UInt32 copy = 0x06;       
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

        #region Constructor

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="Operation">Operation is a combination of sectionid and operation code created from
        /// PSDT request specifications</param>
        /// <param name="psdtSrcSectionId">PsdtSrcSectionId is the 4 character pvt src section identifier.
        /// Specify "zzzz" for getStartAddr and getEndAddr</param>
        /// <param name="psdtTgtSectionId">psdtTgtSectionId is the 4 character pvt target section identifier
        /// use "zzzz" for getStartAddr and getEndAddr</param>
        public XcmpPsdtAccess(UInt16 Operation, string psdtSrcSectionId, string psdtTgtSectionId)
        {            
            // An operation outside 1 to 6 is ignored. The message is then sent with operation 0
            // and the default section IDs, which are four NUL characters.
            if (Operation >= 0x01 && Operation <= 0x06)
            {
                m_Operation = (byte)Operation;
                m_Operation &= 0xff;
                // Each section ID string must be non-null and at least four characters long; only
                // the first four are used.
                m_psdtSrcSectionId = psdtSrcSectionId.ToCharArray(0, 4);
                m_psdtTgtSectionId = psdtTgtSectionId.ToCharArray(0, 4);                
            }
        }
        #endregion

        #region Body
        byte m_Operation;
        char[] m_psdtSrcSectionId = new char[4];
        char[] m_psdtTgtSectionId = new char[4];
        UInt32 m_psdtAddress;
        #endregion

        #region Properties
        /// <summary>
        /// Get the requested PSDT address
        /// </summary>
        /// <value>
        /// The Psdt Address is a 4 byte read-only property.
        /// </value>
        public UInt32 PsdtAddress
        {
            get { return m_psdtAddress; }
        }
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
            return RcmpCommon.ConstructBytes(buffer, offset, Opcode, m_Operation, m_psdtSrcSectionId, m_psdtTgtSectionId);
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

            // The reply body is decoded only when it is exactly 13 bytes: the operation, two
            // 4-byte section IDs, and a 32-bit address.
            if (m_ReplyResult == RcmpReplyResult.Ok  && length == RcmpCommon.RcmpBasicReplyHeaderSize + 13)
            {
                object[] values = new object[] { RcmpCommon.byteObj, RcmpCommon.byteObj, RcmpCommon.byteObj,
                                                 RcmpCommon.byteObj , RcmpCommon.byteObj , RcmpCommon.byteObj,
                                                 RcmpCommon.byteObj , RcmpCommon.byteObj , RcmpCommon.byteObj,
                                                 RcmpCommon.uintObj};
                RcmpCommon.DecodeBytes(buffer, offset + RcmpCommon.RcmpBasicReplyHeaderSize,
                                        length - RcmpCommon.RcmpBasicReplyHeaderSize, values);
                m_Operation = (byte)values[0];
                byte[] srcSection = new byte[4];
                for (int i = 0; i < 4; i++)
                {
                    srcSection[i] = (byte)values[1 + i];
                }
                // Each section ID is decoded as ASCII, one byte per character.
                m_psdtSrcSectionId = Encoding.ASCII.GetChars(srcSection);

                for (int i = 0; i < 4; i++)
                {
                    srcSection[i] = (byte)values[5 + i];
                }

                m_psdtTgtSectionId = Encoding.ASCII.GetChars(srcSection);

                // The address is meaningful only for the get-start and get-end operations, so for
                // other operations it keeps its previous value.
                if (m_Operation == getStartAddr || m_Operation == getEndAddr)
                    m_psdtAddress = (uint)values[9];
            }
        }
        #endregion

    }
}
