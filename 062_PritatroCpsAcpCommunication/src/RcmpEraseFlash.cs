/*
 * Asks the radio to erase flash between a start and an end address, sent as two 32-bit values
 * after the opcode. DecodeReplyMessage records the header result, and a reply longer than the
 * basic header carries two addresses that replace the stored ones. The StartAddress and EndAddress
 * properties then report those echoed values.
 */
using Pritatro.Cps.Acp.Communication.Rcmp;
using System.Diagnostics.CodeAnalysis;

namespace Pritatro.Cps.Acp.Communication
{
    public class RcmpEraseFlash : IRcmpMessage, ISuperBundlerMessage
    {
        private const ushort Opcode = 0x0203;
        private uint endAddress;
        private RcmpReplyResult m_ReplyResult = RcmpReplyResult.Undefined;
        private uint startAddress;

        public RcmpEraseFlash(uint startAddress, uint endAddress)
        {
            this.startAddress = startAddress;
            this.endAddress = endAddress;
        }

        public uint EndAddress
        {
            get { return endAddress; }
            set { ; }
        }

        public uint StartAddress
        {
            get { return startAddress; }
            set { ; }
        }

        #region RcmpMessage Members

        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
        }

        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            return RcmpCommon.ConstructBytes(buffer, offset,
                Opcode, startAddress, endAddress);
        }

        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            ushort opcode = Opcode | RcmpCommon.RcmpReplyOpcodeFlag;
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, opcode);

            // The payload is decoded whenever present, whatever result the header check returned.
            if (length > RcmpCommon.RcmpBasicReplyHeaderSize)
            {
                object[] objs = RcmpCommon.DecodeBytes(buffer, offset + RcmpCommon.RcmpBasicReplyHeaderSize, length - RcmpCommon.RcmpBasicReplyHeaderSize, RcmpCommon.uintObj, RcmpCommon.uintObj);
                startAddress = (uint)objs[0];
                endAddress = (uint)objs[1];
            }
        }

        #endregion

        #region SuperBundlerMessage Members

        public int MaxMessageSize
        {
            // Constant whatever the addresses, unlike the sizes of the ID-set and item-write
            // messages, which grow with their contents.
            get { return 11; }
        }

        #endregion
    }
}
