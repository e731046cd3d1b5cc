/*
 * Writes a block of bytes into an ISH item, picked by logical partition, type and ID, at a given
 * offset. The constructor checks the data, stores the partition one above the argument (0 becomes
 * 1) and keeps every other field as given. BuildCommandMessage sends the fields in order after the
 * opcode with the data last, and DecodeReplyMessage records the header result and replaces the
 * descriptive fields with those echoed back. MaxMessageSize grows with the data length.
 */
using System;

namespace Pritatro.Cps.Acp.Communication.Rcmp
{

	public class RcmpWriteIshItem : IRcmpMessage, ISuperBundlerMessage
	{
        private const ushort Opcode = 0x0101;
		private byte m_LogicalPartition;
		public byte LogicalPartition { get { return m_LogicalPartition; } }
		private ushort m_Type;
		public ushort IshType { get { return m_Type; } }
		private ushort m_ID;
		public ushort IshID { get { return m_ID; } }
        private ushort m_NumberOfBytes;
        public ushort NumberOfBytes { get { return m_NumberOfBytes; } }
        private ushort m_Offset;
        public ushort Offset { get { return m_Offset; } }
        private ushort m_ItemSize;
        public ushort ItemSize { get { return m_ItemSize; } }
        private byte[] m_Data;
        public byte[] Data { get { return m_Data; } }
        private RcmpReplyResult m_ReplyResult = RcmpReplyResult.Undefined;

        public RcmpWriteIshItem(byte partition, ushort type, ushort id, ushort numberOfBytes, ushort offset, ushort itemSize, byte[] data)
        {
            // Rejects null data and any mismatch between numberOfBytes and the actual length, so
            // the length field sent always matches the bytes that follow.
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            if (numberOfBytes != data.Length)
            {
                throw new ArgumentOutOfRangeException("numberOfBytes", "data size is not equal to numberOfBytes");
            }

            // convert C++ index to C# index here
            m_LogicalPartition = partition = (byte)(partition + 1);

            m_Type = type;
            m_ID = id;
            m_NumberOfBytes = numberOfBytes;
            m_Offset = offset;
            m_ItemSize = itemSize;
            // The caller's array is stored, not copied, so changing it before BuildCommandMessage
            // changes what is sent.
            m_Data = data;
        }

        #region ISuperBundlerMessage Members

        public int MaxMessageSize
        {
            // Fourteen header bytes plus the data, so 100 data bytes give 114.
            get { return HeaderSize + m_Data.Length; }
        }

        public static int HeaderSize 
        {
            get { return 14; }
        }

        #endregion

        #region IRcmpMessage Members

        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
        }

        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            return RcmpCommon.ConstructBytes(buffer, offset,
                Opcode,
                m_LogicalPartition,
                m_Type,
                m_ID,
                m_NumberOfBytes,
                m_Offset,
                m_ItemSize,
                m_Data
            );
        }

        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            ushort opcode = Opcode | RcmpCommon.RcmpReplyOpcodeFlag;
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, opcode);

            // Only the six descriptive fields are echoed; Data keeps the bytes that were sent.
            if (length > RcmpCommon.RcmpBasicReplyHeaderSize)
            {
                object[] objs = RcmpCommon.DecodeBytes(buffer, offset + RcmpCommon.RcmpBasicReplyHeaderSize, length - RcmpCommon.RcmpBasicReplyHeaderSize, RcmpCommon.byteObj, RcmpCommon.ushortObj, RcmpCommon.ushortObj, RcmpCommon.ushortObj, RcmpCommon.ushortObj, RcmpCommon.ushortObj);
                m_LogicalPartition = (byte)objs[0];
                m_Type = (ushort)objs[1];
                m_ID = (ushort)objs[2];
                m_NumberOfBytes = (ushort)objs[3];
                m_Offset = (ushort)objs[4];
                m_ItemSize = (ushort)objs[5];
            }
        }

        #endregion
    }
}
