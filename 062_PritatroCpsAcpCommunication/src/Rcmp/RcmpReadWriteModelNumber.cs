using System;

namespace Pritatro.Cps.Acp.Communication.Rcmp
{

    ///<summary>
    /// This class provides an interface to manipulate(read/write) model number associated with the
    /// device.
    /// is stored in the radio with the current program.
    ///</summary>
    public class RcmpReadWriteModelNumber : IRcmpMessage, ISuperBundlerMessage
    {
        // Constants
        private const UInt16 Opcode = 0x0010;

        //Max size of model number
        public const int MaxModelNumberLength = 17;

        // Header
        private RcmpReplyResult m_ReplyResult = RcmpReplyResult.Undefined;

        /// <summary>
        /// Reply result code for request.
        /// </summary>
        public RcmpReplyResult ReplyResult
        {
            get { return m_ReplyResult; }
        }

        // Body
        private string m_ModelNumber;

        /// <summary>
        /// Holds the model number if requested
        /// </summary>
        public string ModelNumber
        {
            get { return m_ModelNumber; }
        }

        private byte m_Operation; //operation code to be sent to the radio along with the modelNumber

        /// <param name="operation"> Operation to be performed , 0 for Read, 1 for Write</param>
        /// <param name="modelNumber"> modelnumber that is going to be read/write depending
        /// on the operation parameter</param>
        public RcmpReadWriteModelNumber(byte operation, string modelNumber)
        {
            // A null model number is allowed here; whether null is valid depends on the operation,
            // and that is checked only when the message is built.
            if (modelNumber != null && modelNumber.Length > MaxModelNumberLength)
            {
                throw new ArgumentException("modelNumber is longer than " + MaxModelNumberLength);
            }
            m_ModelNumber = modelNumber;
            m_Operation = operation;
        }

        #region RcmpMessage Members

        /// <summary>
        /// Constructs an XCMP message for the command from its parameters.
        /// </summary>
        /// <param name="buffer">Byte array buffer into which the message must be constructed.</param>
        /// <param name="offset">Position in buffer from where the message should start being constructed.</param>
        /// <returns>Number of bytes added to the buffer to construct this message.</returns>
        public int BuildCommandMessage(byte[] buffer, int offset)
        {
            // A read, operation 0, must have no model number, and a write, operation 1, must have
            // one. Other operation codes are not checked and are sent with or without a model
            // number.
            if (m_Operation == 0x00)
            {
                if (m_ModelNumber != null)
                {
                    throw new ArgumentException("ModelNumber", "Argument for model number is not null for Read Operations");
                }
            }
            else if (m_Operation == 0x01)
            {
                if (m_ModelNumber == null)
                {
                    throw new ArgumentNullException("ModelNumber", "Argument for model number is null for Write Operations");
                }
            }

            if (m_ModelNumber == null)
            {
                return RcmpCommon.ConstructBytes(buffer, offset, Opcode, m_Operation);
            }
            else
            {
                return RcmpCommon.ConstructBytes(buffer, offset, Opcode, m_Operation, m_ModelNumber);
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
            m_ReplyResult = RcmpCommon.CheckReplyHeader(buffer, offset, (Opcode | RcmpCommon.RcmpReplyOpcodeFlag));
            if (m_ReplyResult == RcmpReplyResult.Ok)
            {
                // string.Empty is the template that tells DecodeBytes to decode a string field.
                object[] values = new object[] { string.Empty };
                RcmpCommon.DecodeBytes(buffer,
                                    offset + RcmpCommon.RcmpBasicReplyHeaderSize,
                                    length - RcmpCommon.RcmpBasicReplyHeaderSize,
                                    values);
                // After a successful reply, this replaces the model number given to the
                // constructor.
                m_ModelNumber = (string)values[0];
            }
        }
        #endregion

        #region ISuperBundlerMessage Members

        /// <summary>
        /// Maximum number of bytes that this message can occupy.
        /// </summary>
        public int MaxMessageSize
        {
            // This is the reply header plus 17 bytes of model number. The operation byte and any
            // string terminator are not counted.
            get { return RcmpCommon.RcmpBasicReplyHeaderSize + MaxModelNumberLength; }
        }

        #endregion

    }
}
