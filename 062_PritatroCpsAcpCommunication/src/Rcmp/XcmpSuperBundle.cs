using System;
using System.Collections.Generic;
using System.Text;

namespace Pritatro.Cps.Acp.Communication.Rcmp
{
    /// <summary>
    /// Class representing a Rcmp SuperBundle command
    /// </summary>
    public class XcmpSuperBundle : IRcmpMessage, ISuperBundlerMessage
    {
        /// <summary>
        /// The written value is 0x2E; with the high byte written as zero in BuildCommandMessage, it
        /// is sent as 0x00 0x2E.
        /// </summary>
        private const UInt16 Opcode = 0x0002E;

        /// <summary>
        /// Construct an instance of this class
        /// </summary>
        /// <param name="continueIfFail">
        /// If true, this command will continue processing all remaining commands if any one 
        /// of them fails. If false, then processing of commands will be aborted on failure 
        /// of any command.
        /// </param>
        public XcmpSuperBundle(bool continueIfFail)
        {
            m_ContinueIfFail = continueIfFail;
        }

        #region Properties


        private int m_NumberOfReplies;
        /// <summary>
        /// This Information is available only after we have DecodeReplyMessage
        /// </summary>
        public int NumberOfReplies
        {
            get { return m_NumberOfReplies; }
            // The setter is internal, so only code in this assembly can change the count outside
            // DecodeReplyMessage.
            internal set { m_NumberOfReplies = value; }
        }

        private bool m_ContinueIfFail;
        public bool ContinueIfFail
        {
            get { return m_ContinueIfFail; }
        }

        #endregion

        private List<IRcmpMessage> m_RcmpMessages = new List<IRcmpMessage>();
        private RcmpReplyResult m_ReplyResult = RcmpReplyResult.Undefined;

        #region ChildCommands
        /// <summary>
        /// Adds a command to the list of commands bundled in this message.
        /// </summary>
        /// <returns>true</returns>
        /// <param name="rcmpMessage">Message to be added to the bundle.</param>
        public bool AddRcmpMessage(IRcmpMessage rcmpMessage)
        {
            // A null child is refused by returning false rather than throwing.
            if (rcmpMessage == null) { return false; }
            m_RcmpMessages.Add(rcmpMessage);
            return true;
        }

        /// <summary>
        /// Returns the child command at the specified index.
        /// </summary>
        /// <value>An RCMP command message.</value>
        public IRcmpMessage this[int index]
        {
            get { return m_RcmpMessages[index]; }
        }

        /// <summary>
        /// Returns the number of child commands in this bundle.
        /// </summary>
        /// <value>A non-negative integer.</value>
        public int ChildCount
        {
            get { return m_RcmpMessages.Count; }
        }
        #endregion

        #region RcmpMessage Members
        /// <summary>
        /// Returns the result of the request.
        /// </summary>
        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
            internal set { m_ReplyResult = value; }
        }

        /// <summary>
        /// Constructs an XCMP message for the command from its parameters.
        /// </summary>
        /// <param name="buffer">Byte array buffer into which the message must be constructed.</param>
        /// <param name="offset">Position in buffer from where the message should start being constructed.</param>
        /// <returns>Number of bytes added to the buffer to construct this message.</returns>
        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            // The header is four bytes: two opcode bytes, the child count, and the
            // continue-on-fail flag.
            int bytesWritten = 0x4; // Starting value is 4 Bytes for the 4 Fields that we are going to fill up below
            if (buffer.Length < offset + bytesWritten)
            { throw new ArgumentException("buffer.Length should be at least larger than offset + 4"); }
            // The high opcode byte is written as zero, which holds because Opcode is below 0x100.
            buffer[offset] = 0;
            buffer[offset + 1] = (byte)Opcode;
            // The child count is cast to a byte, so with more than 255 children only the low eight
            // bits are sent.
            buffer[offset + 2] = (byte)m_RcmpMessages.Count;
            // The flag is 0x01 when processing should continue past a failed child and 0x00 when
            // it should abort.
            buffer[offset + 3] = (byte)(m_ContinueIfFail ? 0x01 : 0x00);

            // Construct messages one after another
            int currentOffset = offset + 4;
            for (int i = 0; i < m_RcmpMessages.Count; i++)
            {
                // Each child is built two bytes further on, leaving room for its length prefix,
                // which is filled in once the child's size is known.
                int nbytes = m_RcmpMessages[i].BuildCommandMessage(buffer, currentOffset + 2);
                // The two-byte length prefix is big-endian. For example, a child of 300 bytes is
                // written as 0x01 0x2C.
                buffer[currentOffset] = (byte)((nbytes >> 8) & 0xFF);
                buffer[currentOffset + 1] = (byte)((nbytes) & 0xFF);
                currentOffset += 2 + nbytes;
                bytesWritten += 2 + nbytes;
            }

            return bytesWritten;
        }

        /// <summary>
        /// Updates internal parameters based on the reply received from the remote device.
        /// </summary>
        /// <param name="buffer">Byte array holding the bytes of message.</param>
        /// <param name="offset">Position in buffer from where to start decoding.</param>
        /// <param name="length">Number of bytes to decode from the buffer starting at index offset.</param>
        public void DecodeReplyMessage(byte[] buffer, int offset, int length)
        {
            // The length must at least cover the basic reply header and must fit in the buffer
            // after the offset.
            bool dataIsInvalid = (offset < 0) || (length < RcmpCommon.RcmpBasicReplyHeaderSize) ||
                                 (buffer.Length - offset < length);

            if (dataIsInvalid)
            { throw new ArgumentOutOfRangeException("buffer", "buffer size is smaller than (offset + length)"); }

            // The opcode is read big-endian from the first two bytes of the reply.
            UInt16 rcvdOpcode = (UInt16)(buffer[offset] * 0x100 + buffer[offset + 1]);

            if (rcvdOpcode != (Opcode | RcmpCommon.RcmpReplyOpcodeFlag))
            {
                throw new CommOperationException(ExceptionMessages.InvalidReplyOpcode);
            }

            byte replyResult = buffer[offset + 2];
            try
            {
                // A cast to an enum never throws in C#, so an unknown result code is stored as is;
                // the Undefined fallback in the catch block is never reached.
                m_ReplyResult = (RcmpReplyResult)replyResult;
            }
            catch (System.ArgumentException)
            {
                m_ReplyResult = RcmpReplyResult.Undefined;
            }

            // A reply that says OpcodeNotSupported and has no body means the radio does not accept
            // bundles at all, so a specific exception is raised.
            if (m_ReplyResult == RcmpReplyResult.OpcodeNotSupported && length == RcmpCommon.RcmpBasicReplyHeaderSize)
            { throw new CommOperationException(ExceptionMessages.SuperBundleNotSupported); }

            int endOffset = offset + length;
            if (length <= RcmpCommon.RcmpBasicReplyHeaderSize)
            { throw new ArgumentOutOfRangeException("length", "reply does not contain the number of replies"); }

            // The count of replies is one byte that directly follows the basic header.
            int numberOfReplies = buffer[offset + RcmpCommon.RcmpBasicReplyHeaderSize];
            // The reply can hold fewer replies than there are children, but never more; replies
            // are matched to children by position.
            if (numberOfReplies > m_RcmpMessages.Count)
            { throw new ArgumentOutOfRangeException("buffer", "number of replies exceeds the number of bundled commands"); }

            m_NumberOfReplies = numberOfReplies;
            int currentOffset = offset + RcmpCommon.RcmpBasicReplyHeaderSize + 1;
            for (int i = 0; i < m_NumberOfReplies; i++)
            {
                // Each reply is read as a two-byte big-endian length followed by that many bytes;
                // both parts are bounds-checked against offset plus length before the child
                // decodes.
                if (endOffset - currentOffset < 2)
                { throw new ArgumentOutOfRangeException("buffer", "reply length field exceeds (offset + length)"); }
                int l = (buffer[currentOffset] * 0x100 + buffer[currentOffset + 1]);
                if (endOffset - (currentOffset + 2) < l)
                { throw new ArgumentOutOfRangeException("buffer", "reply data exceeds (offset + length)"); }
                m_RcmpMessages[i].DecodeReplyMessage(buffer, currentOffset + 2, l);
                currentOffset += 2 + l;
            }
        }
        #endregion

        #region ISuperBundlerMessage Members

        /// <summary>
        /// Maximum number of bytes that this message can occupy.
        /// </summary>
        public int MaxMessageSize
        {
            get
            {
                int size = HeaderSize;

                foreach (IRcmpMessage rcmpMessage in m_RcmpMessages)
                {
                    // Every child must implement ISuperBundlerMessage, otherwise this cast throws
                    // InvalidCastException. Each child adds two bytes for its length prefix.
                    size += 2 + ((ISuperBundlerMessage)rcmpMessage).MaxMessageSize;
                }
                return size;
            }
        }

        #endregion

        #region Constants / Static Properties

        public static int HeaderSize
        {
            // This matches the four header bytes written in BuildCommandMessage.
            get { return 4; }
        }
        #endregion

        public override string ToString()
        {
            StringBuilder x = new StringBuilder();
            x.AppendFormat("{0}(ContinueIfFail={1},ChildCount={2},NumberOfReplies={3},ReplyResult={4})\n",
                GetType().Name, ContinueIfFail, ChildCount, NumberOfReplies, ReplyResult);
            foreach (IRcmpMessage y in m_RcmpMessages)
            {
                x.Append('\t');
                x.AppendLine(y.ToString());
            }
            return x.ToString();
        }
    }
}
