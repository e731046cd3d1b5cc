using System;
using System.Text;

namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    /// <summary>
    /// RCMP.VersionInformation
    /// 
    /// Used to retrieve version information for various parts of the radio.
    /// </summary>
    public class RcmpVersionInformation : IRcmpMessage
    {
        /// <summary>
        /// RCMP opcode.
        /// </summary>
        private const ushort Opcode = 0x00F;

        /// <summary>
        /// The version information.
        /// </summary>
        private string m_VersionInformation;

        /// <summary>
        /// The version information type.
        /// </summary>
        private byte m_Type;

        /// <summary>
        /// The result of the command.
        /// </summary>
        private RcmpReplyResult m_ReplyResult = RcmpReplyResult.Undefined;

        /// <summary>
        /// Constructor.
        /// </summary>
        public RcmpVersionInformation(byte type)
        {
            m_Type = type;
        }

        /// <summary>
        /// The name of the type of version being returned.
        /// </summary>
        public string VersionInformation
        {
            get { return m_VersionInformation; }
        }

        /// <summary>
        /// The type of version information being returned
        /// </summary>
        public byte Type
        {
            get { return m_Type; }
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.ReplyResult"/>
        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.BuildCommandMessage"/>
        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            return RcmpCommon.ConstructBytes(buffer, offset,
                Opcode,
                m_Type
            );
        }

        /// <seealso cref="Pritatro.Cps.Acp.Communication.IRcmpMessage.DecodeReplyMessage"/>
        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            ushort opcode = Opcode | RcmpCommon.RcmpReplyOpcodeFlag;
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, opcode);

            // The string is read only on Success; otherwise VersionInformation keeps its earlier
            // value, null before any reply.
            if (m_ReplyResult == 0)
            {
                // grab the version string out of the byte buffer
                int len = length - RcmpCommon.RcmpBasicReplyHeaderSize;
                // Everything after the basic header is taken as text, so any trailing bytes such
                // as a terminator end up in the string.
                byte[] bufTemp = new byte[len];
                System.Buffer.BlockCopy(buffer, offset + RcmpCommon.RcmpBasicReplyHeaderSize, bufTemp, 0, bufTemp.Length);
                m_VersionInformation = Encoding.ASCII.GetString(bufTemp);
            }
        }

    }
}
