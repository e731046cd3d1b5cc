using System;

namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    ///<summary>
    /// Reads or writes the serial number of the radio. The serial number is raw bytes on the
    /// radio and travels through this class as a Base64 string, since it need not be ASCII.
    ///</summary>
    public class RcmpReadWriteSerialNumber : IRcmpMessage
    {
        private const UInt16 Opcode = 0x0011;

        private RcmpReplyResult m_ReplyResult = RcmpReplyResult.Undefined;

        /// <summary>
        /// Reply result code for request.
        /// </summary>
        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
        }

        private string m_SerialNumber;

        /// <summary>
        /// The serial number, Base64 encoded.
        /// </summary>
        public string SerialNumber
        {
            get { return m_SerialNumber; }
        }

        private byte m_Operation;

        /// <param name="operation">0 for Read, 1 for Write</param>
        /// <param name="serialNumber">Base64 serial number to write, null to read</param>
        public RcmpReadWriteSerialNumber(byte operation, string serialNumber)
        {
            m_Operation = operation;
            m_SerialNumber = serialNumber;
        }

        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            if (m_Operation == 0x01 && m_SerialNumber == null)
            {
                throw new ArgumentNullException("SerialNumber", "Argument for serial number is null for Write Operations");
            }

            if (m_Operation == 0x00 || m_SerialNumber == null)
            {
                return RcmpCommon.ConstructBytes(buffer, offset, Opcode, m_Operation);
            }
            return RcmpCommon.ConstructBytes(buffer, offset, Opcode, m_Operation, Convert.FromBase64String(m_SerialNumber));
        }

        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, (Opcode | RcmpCommon.RcmpReplyOpcodeFlag));
            if (m_ReplyResult == RcmpReplyResult.Ok)
            {
                object[] values = RcmpCommon.DecodeBytes(buffer,
                                    offset + RcmpCommon.RcmpBasicReplyHeaderSize,
                                    length - RcmpCommon.RcmpBasicReplyHeaderSize,
                                    RcmpCommon.byteArrayObj);
                m_SerialNumber = Convert.ToBase64String((byte[])values[0]);
            }
        }
    }
}
