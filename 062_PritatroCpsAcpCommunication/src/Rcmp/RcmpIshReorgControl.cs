using System;

namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    /// <summary>
    /// Performs a logical partition Reorg of ISH
    /// </summary>
    public class RcmpIshReorgControl : IRcmpMessage
    {
        /// <summary>
        /// Actions
        /// </summary>
        public enum Actions
        {
            /// <summary>
            /// Deep Reorg
            /// </summary>
            Deep = 0,

            /// <summary>
            /// Normal Reorg
            /// </summary>
            Normal = 1
        }

        /// <summary>
        /// RCMP opcode for this message 
        /// </summary>
        private const ushort Opcode = 0x0107;

        /// <summary>
        /// Reorg Action
        /// </summary>
        private byte m_Action;

        /// <summary>
        /// Reorg Action
        /// </summary>
        public byte Action
        {
            // Holds the requested action until a reply with payload overwrites it with the echoed
            // value.
            get { return m_Action; }
        }

        /// <summary>
        /// Logical Partion
        /// </summary>
        private byte m_Partition;

        /// <summary>
        /// Logical Partion
        /// </summary>
        public byte LogicalPartition
        {
            // Unlike the write-item command, the partition is sent exactly as given, with no
            // offset added.
            get { return m_Partition; }
        }

        /// <summary>
        /// The reply result
        /// </summary>
        private RcmpReplyResult m_ReplyResult = RcmpReplyResult.Undefined;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="partition">Which partition to perform the Reorg, 0-6</param>
        /// <param name="action">Action</param>
        public RcmpIshReorgControl(byte partition, byte action)
        {
            // Neither value is range-checked; the radio reports IshPartitionDoesNotExist or
            // InvalidParameter.
            m_Partition = partition;
            m_Action = action;
        }

        #region IRcmpMessage Members

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.ReplyResult"/>
        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.BuildCommandMessage"/>
        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            // Partition goes before action on the wire.
            return RcmpCommon.ConstructBytes(buffer, offset,
                Opcode,
                m_Partition,
                m_Action
            );
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.DecodeReplyMessage"/>
        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {

            ushort opcode = Opcode | RcmpCommon.RcmpReplyOpcodeFlag;
            this.m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, opcode);

            // The reply may carry the logical partition and action back
            if (length > RcmpCommon.RcmpBasicReplyHeaderSize)
            {
                m_Partition = buffer[offset + RcmpCommon.RcmpBasicReplyHeaderSize];
                m_Action = buffer[offset + RcmpCommon.RcmpBasicReplyHeaderSize + 1];
            }
        }

        #endregion
    }
}
