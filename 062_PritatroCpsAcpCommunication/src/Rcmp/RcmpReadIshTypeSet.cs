using System;
using System.Diagnostics.CodeAnalysis;

namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    /// <summary>
    /// This class provides an interface to retrieve a list of ISH types of a 
    /// specified logical partitio from the radio.
    /// </summary>
    public class RcmpReadIshTypeSet : IRcmpMessage, ISuperBundlerMessage
    {
        #region Constants
        private const UInt16 Opcode = 0x0105;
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
        private UInt16 m_NumberOfTypes;
        private UInt16 m_Offset;

        private UInt16[] m_Types;
        private byte m_LogicalPartition;
        private UInt16 m_TotalTypeCount;

        /// <summary>
        /// ISH logical partition.
        /// </summary>
        public byte LogicalPartition
        {
            get { return m_LogicalPartition; }
        }

        /// <summary>
        /// This value is set only from a decoded reply and stays 0 until then.
        /// </summary>
        public UInt16 TotalTypeCount
        {
            get { return m_TotalTypeCount; }
        }

        /// <summary>
        /// Maximum number of types to retrieve (in each call).
        /// </summary>
        public UInt16 NumberOfTypes
        {
            get { return m_NumberOfTypes; }
            // This is the only settable body field, so a caller can change the page size between
            // requests.
            set { m_NumberOfTypes = value; }
        }

        /// <summary>
        /// Starting type index from where to start gettting the types.
        /// </summary>
        public UInt16 Offset
        {
            get { return m_Offset; }
        }

        /// <summary>
        /// Retrieve types information. 
        /// We are interested in types only, and not the types ranges.
        /// </summary>
        public UInt16[] Types
        {
            get {return m_Types;}
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of RcmpReadIshTypeSet.
        /// </summary>
        /// <param name="logicalPartition">ISH logical partition.</param>
        /// <param name="numberofTypes">Maximum types to retrieve</param>
        /// <param name="offset">Start position from where to start retrieving.</param>
        public RcmpReadIshTypeSet(byte logicalPartition, UInt16 numberofTypes, UInt16 offset)
        {
            m_LogicalPartition = logicalPartition;
            m_NumberOfTypes = numberofTypes;
            m_Offset = offset;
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
            // The request fields are the partition byte, the number of types to return, and the
            // start offset, in that order.
            return RcmpCommon.ConstructBytes(buffer, offset, Opcode, 
                m_LogicalPartition, m_NumberOfTypes, m_Offset);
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

            // A reply that has only the header leaves all the request fields, and Types,
            // unchanged.
            if (length > RcmpCommon.RcmpBasicReplyHeaderSize)
            {
                object[] values = new object[] { RcmpCommon.byteObj,
                                                 RcmpCommon.ushortObj,
                                                 RcmpCommon.ushortObj,
                                                 RcmpCommon.ushortObj,
                                                 RcmpCommon.byteArrayObj
                                               };
                RcmpCommon.DecodeBytes(buffer,
                                    offset + RcmpCommon.RcmpBasicReplyHeaderSize,
                                    length - RcmpCommon.RcmpBasicReplyHeaderSize,
                                    values);

                // These reply values overwrite the request fields, so a request that is sent again
                // uses the values the radio echoed back.
                m_LogicalPartition = (byte)values[0];
                m_NumberOfTypes = (ushort)values[1];
                m_Offset = (ushort)values[2];
                m_TotalTypeCount = (ushort)values[3];

                byte[] theTypes = (byte[])values[4];
                // The trailing bytes are packed as 16-bit big-endian values, so an odd final byte
                // is dropped. For example, bytes 0x01 0x02 0x00 0x05 give types 258 and 5.
                m_Types = new ushort[theTypes.Length/2];
                for (int i=0; i<m_Types.Length; i++)
                {
                    m_Types[i] = (ushort)(theTypes[i*2] * 256 + theTypes[i*2+1]);
                }
            }
        }
        #endregion

        #region ISuperBundlerMessage Members

        /// <summary>
        /// Maximum number of bytes that this message can occupy.
        /// </summary>
        public int MaxMessageSize
        {
            // This grows with the requested page size, two bytes per type. For example, 10 types
            // give HeaderSize + 20.
            get { return HeaderSize + (2 * m_NumberOfTypes); }
        }

        #endregion

        #region Constants / Static Properties

        /// <summary>
        /// Number of bytes of the static header
        /// </summary>
        public static int HeaderSize
        {
            // The seven bytes are the partition, number of types, offset and total count, that is
            // 1 + 2 + 2 + 2.
            get { return RcmpCommon.RcmpBasicReplyHeaderSize + 7; }
        }
        #endregion

        public override string ToString()
        {
            return String.Format("{0}(Partition={1},NumberOfTypes={2},Offset={3},TotalTypeCount={4},ReplyResult={5})",
                GetType().Name, LogicalPartition, NumberOfTypes, Offset, TotalTypeCount, ReplyResult);
        }
    }
}
