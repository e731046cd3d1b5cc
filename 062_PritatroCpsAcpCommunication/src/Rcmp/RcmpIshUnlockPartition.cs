/*
 * Builds an RCMP request to unlock one ISH partition, sending the opcode followed by the partition
 * byte given at construction. A reply only sets the header result, so ReplyResult stays Undefined
 * until DecodeReplyMessage runs.
 */
namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    public class RcmpIshUnlockPartition : IRcmpMessage
    {

        private byte m_Partition;
        private RcmpReplyResult m_Result = RcmpReplyResult.Undefined;
        private ushort Opcode = 0x0108;
    

        public RcmpIshUnlockPartition(byte partition)
        {
            m_Partition = partition;
        }

        #region RcmpMessage Members

        public RcmpReplyResult ReplyResult
        {
            get { return m_Result; }
        }

        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            return RcmpCommon.ConstructBytes(buffer, offset,
                Opcode,
                m_Partition
            );
        }

        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            // The reply flag is ORed onto the request opcode so the header check expects the reply
            // form.
            ushort opcode = (ushort)(this.Opcode | RcmpCommon.RcmpReplyOpcodeFlag);
            m_Result = RcmpCommon.CheckReplyHeader(buffer, offset, opcode);
        }

        #endregion
    }
}
