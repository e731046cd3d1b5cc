namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    /// <summary>
    /// Read command for one stored item: asks for NumberOfBytes bytes starting at Offset of the
    /// item identified by partition, IshType and IshID. The reply tells the whole ItemSize, so a
    /// request for 0 bytes only queries the size.
    /// </summary>
    public class RcmpReadIshItem : IRcmpMessage, ISuperBundlerMessage
    {
        private const ushort Opcode = 0x0100;
        private byte m_LogicalPartition;
        private ushort m_Type;
        private ushort m_ID;
        private ushort m_NumberOfBytes;
        private ushort m_Offset;
        private ushort m_ItemSize;
        public ushort ItemSize { get { return m_ItemSize; } }
        private byte[] m_Data;
        public byte[] Data { get { return m_Data; } }
        private RcmpReplyResult m_ReplyResult = RcmpReplyResult.Undefined;

        public RcmpReadIshItem(byte partition, ushort type, ushort id, ushort numberOfBytes, ushort offset)
        {
            m_LogicalPartition = partition;
            m_Type = type;
            m_ID = id;
            m_NumberOfBytes = numberOfBytes;
            m_Offset = offset;
        }

        #region ISuperBundlerMessage Members

        public int MaxMessageSize
        {
            get { return HeaderSize + m_NumberOfBytes; }
        }

        /// <summary>
        /// Fixed part of the reply: the basic reply header, one partition byte and five ushort
        /// fields, 3 + 1 + 10 = 14.
        /// </summary>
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
            return RcmpCommon.ConstructBytes(buffer, offset, Opcode, m_LogicalPartition, m_Type, m_ID, m_NumberOfBytes, m_Offset);
        }

        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            ushort opcode = Opcode | RcmpCommon.RcmpReplyOpcodeFlag;
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, opcode);

            if (m_ReplyResult == RcmpReplyResult.Ok)
            {
                object[] objs = RcmpCommon.DecodeBytes(buffer, offset + RcmpCommon.RcmpBasicReplyHeaderSize, length - RcmpCommon.RcmpBasicReplyHeaderSize,
                    RcmpCommon.byteObj, RcmpCommon.ushortObj, RcmpCommon.ushortObj, RcmpCommon.ushortObj, RcmpCommon.ushortObj, RcmpCommon.ushortObj, RcmpCommon.byteArrayObj);
                m_LogicalPartition = (byte)objs[0];
                m_Type = (ushort)objs[1];
                m_ID = (ushort)objs[2];
                m_NumberOfBytes = (ushort)objs[3];
                m_Offset = (ushort)objs[4];
                m_ItemSize = (ushort)objs[5];
                m_Data = (byte[])objs[6];
            }
        }

        #endregion
    }
}
