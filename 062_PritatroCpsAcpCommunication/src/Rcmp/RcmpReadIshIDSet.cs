/*
 * Requests a run of item IDs of one type from an ISH logical partition and parses the reply into
 * those IDs. The constructor fixes partition, type, count and starting offset, and
 * BuildCommandMessage sends them in that order after the opcode. DecodeReplyMessage overwrites
 * them with the values echoed in the reply and adds the total ID count. MaxMessageSize reports a
 * size that grows with NumberOfIDs.
 */
using System;

namespace Pritatro.Cps.Acp.Communication.Rcmp
{
	public class RcmpReadIshIDSet : IRcmpMessage, ISuperBundlerMessage
	{
        private const ushort Opcode = 0x0104;
        private byte m_LogicalPartition;
        public byte LogicalPartition { get { return m_LogicalPartition; } }
        private ushort m_Type;
        public ushort IshType { get { return m_Type; } }
        private ushort m_TotalIdCount;
        public ushort TotalIdCount { get { return m_TotalIdCount; } }
        private ushort m_NumberOfIDs;
        /// <summary>
        /// Settable, unlike the other fields, so a caller can change the requested count before
        /// building; that also changes MaxMessageSize.
        /// </summary>
        public ushort NumberOfIDs { get { return m_NumberOfIDs; } set { m_NumberOfIDs = value; } }
        private ushort m_Offset;
        public ushort Offset { get { return m_Offset; } }
        private ushort[] m_IDs;
        public ushort[] IDs { get { return m_IDs; } }
        private RcmpReplyResult m_ReplyResult = RcmpReplyResult.Undefined;

        public RcmpReadIshIDSet(byte logicalPartition, ushort type, ushort numberOfIDs, ushort offset)
        {
            m_LogicalPartition = logicalPartition;
            m_Type = type;
            m_NumberOfIDs = numberOfIDs;
            m_Offset = offset;
        }

        #region IRcmpMessage Members

        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
        }

        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            return RcmpCommon.ConstructBytes(buffer, offset, Opcode, m_LogicalPartition, m_Type, m_NumberOfIDs, m_Offset);
        }


        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {

            ushort opcode = Opcode | RcmpCommon.RcmpReplyOpcodeFlag;
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, opcode);

            // The payload is parsed whenever the reply is longer than the basic header, whatever
            // result the header check gave; with no payload, IDs stays null and the fields keep
            // their request values.
            if (length > RcmpCommon.RcmpBasicReplyHeaderSize)
            {
                object[] objs = RcmpCommon.DecodeBytes(buffer, offset + RcmpCommon.RcmpBasicReplyHeaderSize, length - RcmpCommon.RcmpBasicReplyHeaderSize,
                     RcmpCommon.byteObj, RcmpCommon.ushortObj, RcmpCommon.ushortObj, RcmpCommon.ushortObj, RcmpCommon.ushortObj, RcmpCommon.byteArrayObj);

                m_LogicalPartition = (byte)objs[0];
                m_Type = (ushort)objs[1];
                m_NumberOfIDs = (ushort)objs[2];
                m_Offset = (ushort)objs[3];
                m_TotalIdCount = (ushort)objs[4];

                byte[] idList = (byte[])objs[5];
                // IDs arrive as two-byte values, high byte first: bytes 0x01, 0x02 give 1*256+2 =
                // 258. Integer division drops an odd trailing byte.
                m_IDs = new ushort[idList.Length / 2];
                for (int i = 0; i < m_IDs.Length; ++i)
                {
                    m_IDs[i] = (ushort)(idList[i * 2] * 256 + idList[i * 2 + 1]);
                }
            }
        }

        #endregion

        #region ISuperBundlerMessage Members

        public int MaxMessageSize
        {
            // Twelve header bytes plus two per requested ID, so 10 IDs give 12+20 = 32.
            get { return RcmpReadIshIDSet.HeaderSize + 2 * m_NumberOfIDs; }
        }

        public static int HeaderSize
        {
            get { return 12; }
        }

        #endregion


        /// <seealso cref="object.ToString"/>
        public override string ToString()
        {
            // The IDs themselves are left out of the text.
            return String.Format("{0}(Partition={1},Type={2},NumberOfIDs={3},Offset={4},TotalIdCount={5},ReplyResult={6})",
                this.GetType().Name, this.LogicalPartition, this.IshType, this.NumberOfIDs, this.Offset, this.TotalIdCount, this.ReplyResult);
        }
	}
}
