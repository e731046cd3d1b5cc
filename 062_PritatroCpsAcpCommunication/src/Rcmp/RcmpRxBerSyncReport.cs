/*
 * Builds a request for a receive BER and sync-loss report, adding one slot byte only when a slot
 * was given. On an Ok reply it copies every byte after the basic reply header into Report as raw
 * data, without parsing it. Report stays null until the first successful decode.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    /// <summary>
    /// This class provides an interface to send a Read BERT and Sync Loss Report message to
    /// the radio.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1706:ShortAcronymsShouldBeUppercase")]
    public class RcmpRxBerSyncReport : IRcmpMessage
    {
        #region Constants
        private const UInt16 Opcode = 0x00017;
        #endregion

        #region Header
        // Header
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
        // Body
        private byte[] m_Report;

        private Nullable<byte> m_Slot;

        public byte[] Report
        {
            get { return m_Report; }
        }

        public Nullable<byte> Slot
        {
            get { return m_Slot; }
        }
        #endregion

        public RcmpRxBerSyncReport(Nullable<byte> slot)
        {
            m_Slot = slot;
        }

        #region RcmpMessage Members

        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            // A null slot sends the bare opcode. A slot value is sent as a single byte after the
            // opcode.
            if (m_Slot != null)
            {
                return RcmpCommon.ConstructBytes(buffer, offset, Opcode, m_Slot.Value);
            }
            else
            {
                return RcmpCommon.ConstructBytes(buffer, offset, Opcode);
            }
        }

        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            // The result is stored even when it is not Ok. In that case Report keeps whatever it
            // held before.
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, (Opcode | RcmpCommon.RcmpReplyOpcodeFlag));

            if (m_ReplyResult == RcmpReplyResult.Ok)
            {
                // This check makes sure the declared reply lies fully inside the buffer before any
                // copy is made.
                if (buffer.Length >= (offset + length))
                {
                    // The report size is length minus the basic header size. A reply 5 bytes
                    // longer than the header yields 5 report bytes, and a reply exactly the
                    // header's size yields an empty array.
                    m_Report = new byte[length - RcmpCommon.RcmpBasicReplyHeaderSize];
                    Buffer.BlockCopy(buffer, offset + RcmpCommon.RcmpBasicReplyHeaderSize, m_Report, 0, m_Report.Length);
                }
                else
                {
                    throw new ArgumentOutOfRangeException("length", 
                        "Incorrect length or offset value (offset + length) > buffer.Length");
                }
            }
        }
        #endregion
    }
}
