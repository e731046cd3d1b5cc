namespace Pritatro.Cps.Acp.Communication
{
    /// <summary>
    /// These values are separate codes, not bit flags, so they must never be combined with bitwise
    /// OR. For example, 0x81 | 0x82 gives 0x83, which reads as RcmpIshInsufficientPartitionSpace.
    /// Codes from 0x40 up are grouped by their high bits: 0x4x for softpot, 0x8x for flash and ISH,
    /// and 0x9x for upgrade errors.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1027:MarkEnumsWithFlags")]
    public enum SequenceManagerResult
    {
        /// <summary>
        /// Success.
        /// </summary>
        Success = 0,

        /// <summary>
        /// Failure.
        /// </summary>
        Fail = 1,

        /// <summary>
        /// RCMP: Present mode of the radio does not support execution of the opcode.
        /// </summary>
        RcmpIncorrectMode = 2,

        /// <summary>
        /// RCMP: Opcode is not supported.
        /// </summary>
        RcmpOpcodeNotSupported = 3,

        /// <summary>
        /// RCMP: Invalid parameters are passed in the payload.
        /// </summary>
        RcmpInvalidParameter = 4,

        /// <summary>
        /// RCMP: Reply exceed maximum transport packet size.
        /// </summary>
        RcmpReplyTooBig = 5,

        /// <summary>
        /// RCMP: The radio current operations is lock. Waiting the radio to unlock and then try again.
        /// </summary>
        RcmpSecurityLocked = 6,

        /// <summary>
        /// RCMP: Bundled Opcode not supported
        /// </summary>
        RcmpBundledOpcodeNotSupported = 7,

        /// <summary>
        /// RCMP: Softpot operation not supported
        /// </summary>
        RcmpSoftpotOperationNotSupported = 0x40,

        /// <summary>
        /// RCMP: Softpot type not supported
        /// </summary>
        RcmpSoftpotTypeNotSupported = 0x41,

        /// <summary>
        /// RCMP: Softpot value is out of range
        /// </summary>
        RcmpSoftpotValueOutOfRange = 0x42,

        /// <summary>
        /// RCMP: FlashWriteFailure
        /// </summary>
        RcmpFlashWriteFailure = 0x80,

        /// <summary>
        /// RCMP: ISH Item not found
        /// </summary>
        RcmpIshItemNotFound = 0x81,

        /// <summary>
        /// RCMP: ISH offset out of range
        /// </summary>
        RcmpIshOffsetOutOfRange = 0x82,

        /// <summary>
        /// RCMP: ISH insufficient Partition space
        /// </summary>
        RcmpIshInsufficientPartitionSpace = 0x83,

        /// <summary>
        /// RCMP: ISH partition does not exist
        /// </summary>
        RcmpIshPartitionDoesNotExist = 0x84,

        /// <summary>
        /// RCMP: ISH partition is read-only
        /// </summary>
        RcmpIshPartitionReadOnly = 0x85,

        /// <summary>
        /// RCMP: ISH reorganization process needed
        /// </summary>
        RcmpIshReorgNeeded = 0x86,

        /// <summary>
        /// Undefine
        /// </summary>
        Undefined = 0x87,

        /// <summary>
        /// Flash not needed.
        /// </summary>
        FlashNotNeeded = 0x90,

        /// <summary>
        /// Invalid Upgrade File Contents
        /// </summary>
        InvalidUpgradeFileContents = 0x91,

        /// <summary>
        /// Serial Number has Invalid length
        /// </summary>
        InvalidSerialNumber = 0x92,
        
        /// <summary>
        /// Invalid File Format
        /// </summary>
        InvalidUpgradeFile = 0x93,
        
        /// <summary>
        /// Radio Still Erasing (i.e. Stage Not Active)
        /// </summary>
        RadioStillErasingInactive = 0x94,
        
        /// <summary>
        /// Failure: Flash Downgrade
        /// </summary>
        FlashDowngrade = 0x95,

        /// <summary>
        /// Names the tuner log (Tuner2Lib.Global) gives the reply codes; each value is the code
        /// of the reply byte, so some are second names of the codes above.
        /// </summary>
        Ok = 0x00,
        Unknow = 0x01,
        BufferOverflow = 0x02,
        InvalidParameter = 0x03,
        Transmiting = 0x04,
        SequenceNotRegisterInCommunicator = 0x05,
        TimerExpired = 0x06,
        BadStatus = 0x40,
        PoolingTimeExpired = 0x41,
        ScriptPoolingTimeExpired = 0x42,
        BadRequest = 0x80,
        BadOpcode = 0x81,
        BadAction = 0x82,
        ChannelNotSupported = 0x83,
        InvalidData = 0x84,
        EngineeringModeFailure = 0x85,
        RadioInUseFailure = 0x86
    }
}
