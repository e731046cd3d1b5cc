using System;
using Pritatro.Cps.Acp.Communication.Common;

namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    /// <summary>
    /// This class provides an interface to manipulate the program mode state of the
    /// current ISH service.
    /// </summary>
    public class RcmpIshProgramMode : IRcmpMessage
    {
        #region Constants
        private const UInt16 Opcode = 0x0106;

        /// <summary>
        /// Supported actions.
        /// </summary>
        public enum Actions : int
        {
            /// <summary>
            /// Enter into program mode.
            /// </summary>
            EnterProgramMode = 0x00,

            /// <summary>
            /// Exit from program mode with radio reset.
            /// </summary>
            ExitWithRadioReset = 0x01,

            /// <summary>
            /// Enter read/write clone database from/into device mode.
            /// </summary>
            EnterCloneMode = 0x02,

            /// <summary>
            /// Exit from program mode without radio reset.
            /// </summary>
            ExitWithoutRadioReset = 0x03,

            /// <summary>
            /// Enter OTAP write preparation mode.
            /// </summary>
            EnterOtapWriteMode = 0x04,

            /// <summary>
            /// Enter OTAP read preparation mode.
            /// </summary>
            EnterOtapReadMode = 0x05,

            /// <summary>
            /// Exit from OTAP mode with checksum.
            /// </summary>
            ExitOtapModeWithChecksum = 0x06
        }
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
        private byte m_Action;

        /// <summary>
        /// Requested action. Valid values are defined by Actions enum.
        /// </summary>
        public byte Action
        {
            get { return m_Action; }
        }

        private byte[] m_OptionalData;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of RcmpIshProgramMode class.
        /// </summary>
        /// <param name="action">Requested action. Valid values are defined by Actions enum.</param>
        public RcmpIshProgramMode(byte action)
        {
            // The action is not checked against the Actions enum, so any byte value is sent as
            // given.
            m_Action = action;
        }

        /// <summary>
        /// Initializes a new instance of RcmpIshProgramMode class.
        /// </summary>
        /// <param name="action">Requested action. Valid values are defined by Actions enum.</param>
        public RcmpIshProgramMode(byte action, byte[] optionalData)
            : this(action)
        {
            // A null value is allowed and means no optional data is sent.
            if ((optionalData != null) && (optionalData.Length > Constants.MaxTransportPacketSize))
            { throw new ArgumentException("optionalData array is too large", "optionalData"); }

            m_OptionalData = optionalData;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Constructs an XCMP message for the command from its parameters.
        /// </summary>
        /// <param name="buffer">Byte array buffer into which the message must be constructed.</param>
        /// <param name="offset">Position in buffer from where the message should start being constructed.</param>
        /// <returns>Number of bytes added to the buffer to construct this message.</returns>
        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            // Null and an empty array are treated the same, and in both cases only the action byte
            // is sent.
            if ((m_OptionalData != null) && m_OptionalData.Length > 0)
            {
                return RcmpCommon.ConstructBytes(buffer, offset, Opcode, m_Action, m_OptionalData);
            }
            else
            {
                return RcmpCommon.ConstructBytes(buffer, offset, Opcode, m_Action);
            }
        }

        /// <summary>
        /// Updates internal parameters based on the reply received from the remote device.
        /// </summary>
        /// <param name="buffer">Byte array holding the bytes of message.</param>
        /// <param name="offset">Position in buffer from where to start decoding.</param>
        /// <param name="length">Number of bytes to decode from the buffer starting at index offset.</param>
        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            // The reply carries only a result code; the header is the only part that is checked.
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, (Opcode | RcmpCommon.RcmpReplyOpcodeFlag));
        }
        #endregion
    }

}
