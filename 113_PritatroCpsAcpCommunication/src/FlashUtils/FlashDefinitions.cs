namespace Pritatro.Cps.Acp.Communication.FlashUtils
{
    /// <summary>
    /// Contains attributes pertinent to the .upgrade file layout.
    /// </summary>
    public static class FlashDefinitions
    {

        /// <summary>
        /// If the size of the FLASHCODE has been not been set by the EncaTEN plugin, this value will be used in allocating space for the FLASHCODE.  The size will match what was used to build the ptb file.  If there is a size mismatch, the flash will fail.
        /// </summary>
        public const int FLASHCODE_MAPSIZE = 0x40; //64 bytes

        /// <summary>
        /// 12-byte records.
        /// </summary>
        public const int FLASHCODE_SIZE = 0x0C; //12

        /// <summary>
        /// See "Pritatro.Common.Service.FileParsing.FlashCode.FLASHCODE_CHECKSUM" for information.
        /// </summary>
        public const int FLASHCODE_OFFSET = 0x02;   //2 bytes from the front of each record
    }

    /// <summary>
    /// Each member's value equals the digit of the Pritatro S-record type it names.
    /// </summary>
    public enum SrecType
    {
        /// <summary>
        /// S0 through S3 take the implicit values 0 to 3.
        /// </summary>
        S0 = 0,

        S1,

        S2,

        S3,

        /// <summary>
        /// The value jumps to 7, so S4, S5 and S6 have no members. Casting one of those type digits
        /// to this enum yields an undefined value.
        /// </summary>
        S7 = 7,

        /// <summary>
        /// Implicitly 8, following S7.
        /// </summary>
        S8,

        /// <summary>
        /// Implicitly 9, following S8.
        /// </summary>
        S9
    }
}
