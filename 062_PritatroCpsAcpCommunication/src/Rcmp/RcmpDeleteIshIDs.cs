using System;

namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    /// <summary>
    /// This class provides an interface to delete specified range of ISH IDs of a 
    /// specified type and in a specified logical partition in the radio.
    /// </summary>
    public class RcmpDeleteIshIDs : IRcmpMessage, ISuperBundlerMessage
    {
        #region Constants
        private const UInt16 Opcode = 0x0102;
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
        private byte m_LogicalPartition;
        private UInt16 m_Type;
        private UInt16 m_StartID;
        private UInt16 m_EndID;

        public byte LogicalPartition
        {
            get { return m_LogicalPartition; }
        }

        public UInt16 IshType
        {
            get { return m_Type; }
        }

        /// <summary>
        /// Start of ISH IDs range.
        /// </summary>
        public UInt16 StartID
        {
            get { return m_StartID; }
        }

        /// <summary>
        /// End of ISH IDs range, inclusive, to be deleted. 
        /// </summary>
        public UInt16 EndID
        {
            get { return m_EndID; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of RcmpDeleteIshIDs.
        /// </summary>
        /// <param name="partition">ISH logical partition.</param>
        /// <param name="type">Type of ISH IDs to be deleted.</param>
        /// <param name="startID">Start of range of IDs to be deleted.</param>
        /// <param name="endID">End of range of IDs to be deleted, inclusive.</param>
        public RcmpDeleteIshIDs(byte partition, UInt16 type, UInt16 startID, UInt16 endID)
        {
            m_LogicalPartition = partition;
            m_Type = type;
            m_StartID = startID;
            // The IDs are not checked, so a start ID greater than the end ID is sent unchanged.
            m_EndID = endID;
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
            // The request fields are the partition, type, start ID and end ID; the range is
            // inclusive at both ends.
            return RcmpCommon.ConstructBytes(buffer, offset, Opcode,
                m_LogicalPartition, m_Type, m_StartID, m_EndID);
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

            // A reply that holds only the header leaves the request values in place.
            if (length > RcmpCommon.RcmpBasicReplyHeaderSize)
            {
                object[] values = new object[] { RcmpCommon.byteObj, 
                                                 RcmpCommon.ushortObj,
                                                 RcmpCommon.ushortObj,
                                                 RcmpCommon.ushortObj
                                               };
                RcmpCommon.DecodeBytes(buffer,
                                    offset + RcmpCommon.RcmpBasicReplyHeaderSize,
                                    length - RcmpCommon.RcmpBasicReplyHeaderSize,
                                    values);

                // The echoed fields overwrite what was sent, so the properties show the radio's
                // view of the deleted range.
                m_LogicalPartition = (byte)values[0];
                m_Type = (ushort)values[1];
                m_StartID = (ushort)values[2];
                m_EndID = (ushort)values[3];
            }
        }
        #endregion

        #region ISuperBundlerMessage Members

        /// <summary>
        /// Maximum number of bytes that this message can occupy.
        /// </summary>
        public int MaxMessageSize
        {
            // The size is fixed, because both the request and the echoed reply have a constant
            // layout.
            get { return RcmpDeleteIshIDsHeaderSize; }
        }

        #endregion

        #region Constants / Static Properties

        /// <summary>
        /// Number of bytes of the static header
        /// </summary>
        public static int RcmpDeleteIshIDsHeaderSize
        {
            // The seven bytes are the partition, type, start ID and end ID, that is 1 + 2 + 2 + 2.
            get { return RcmpCommon.RcmpBasicReplyHeaderSize + 7; }
        }
        #endregion
    }
}
