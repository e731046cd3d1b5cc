using System.Diagnostics.CodeAnalysis;

namespace Pritatro.Cps.Acp.Communication
{
    /// <summary>
    /// RcmpReplyResult
    /// 
    /// Used to differentiate values of RCMP reply results.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32")]
    [SuppressMessage("Microsoft.Design", "CA1027:MarkEnumsWithFlags")]
    public enum RcmpReplyResult : byte
    {
        /// <summary>
        /// The operation succeeded.
        /// </summary>
        Ok = 0x00,

        /// <summary>
        /// The operation failed.  Could be due to a bad parameter or an invalid mode of operation.
        /// </summary>
        Failure = 0x01,

        /// <summary>
        /// The operation failed because the radio is in the wrong mode.
        /// </summary>
        IncorrectMode = 0x02,

        /// <summary>
        /// The operation failed because the radio's firmware does not implement the submitted opcode.
        /// </summary>
        OpcodeNotSupported = 0x03,

        /// <summary>
        /// The operation failed because some data in the RCMP command was invalid.
        /// </summary>
        InvalidParameter = 0x04,

        /// <summary>
        /// The message to reply is too big for the radio to send.
        /// </summary>
        ReplyTooBig = 0x05,

        /// <summary>
        /// The operation failed due to the radios security setting being turned on.
        /// </summary>
        SecurityLocked = 0x06,

        /// <summary>
        /// The operation failed because a subopcode was not supported.
        /// </summary>
        BundledOpcodeNotSupported = 0x07,

        /// <summary>
        /// The operation failed because the Softpot number has no operations.
        /// </summary>
        SoftpotOperationNotSupported = 0x40,

        /// <summary>
        /// The operation failed because the Softpot number has no types.
        /// </summary>
        SoftpotTypeNotSupported = 0x41,

        /// <summary>
        /// The operation failed because the Softpot array values are too large.
        /// </summary>
        SoftpotValueOutOfRange = 0x42,

        /// <summary>
        /// The operation failed because the flash write failed
        /// </summary>
        FlashWriteFailure = 0x80,

        /// <summary>
        /// The operation failed because no item with the specified type and id was not found
        /// </summary>
        IshItemNotFound = 0x81,

        /// <summary>
        /// The operation failed because the offset was out of range.
        /// </summary>
        IshOffsetOutOfRange = 0x82,

        /// <summary>
        /// Logical partition has insufficient free space for this item
        /// </summary>
        IshInsufficientPartitionSpace = 0x83,

        /// <summary>
        /// The specified partition does not exist
        /// </summary>
        IshPartitionDoesNotExist = 0x84,

        /// <summary>
        /// The logical partition is in read only mode
        /// </summary>
        IshPartitionReadOnly = 0x85,

        /// <summary>
        /// Internal storage housekeeping is needed
        /// </summary>
        IshReorgNeeded = 0x86,

        /// <summary>
        /// Undefined message, initial state while message pending.
        /// </summary>
        Undefined = 0x87,
    }
}
