namespace Pritatro.Common.Communication.Pba
{
    /// <summary>
    /// A field of a codeplug that is checked before the codeplug is written to a radio: where it
    /// sits (partition, block, bit offset and length) and what it holds.
    /// </summary>
    public class ValidationField
    {
        public ValidationField()
        {
        }

        /// <summary>
        /// A field at the same place as the given one.
        /// </summary>
        public ValidationField(ValidationField field)
        {
            this.BlockType = field.BlockType;
            this.OffsetInBits = field.OffsetInBits;
            this.LengthInBits = field.LengthInBits;
            this.BypassMissing = field.BypassMissing;
        }

        public byte PartitionID { get; set; }

        public ushort BlockType { get; set; }

        public ushort BlockID { get; set; }

        public uint OffsetInBits { get; set; }

        public uint LengthInBits { get; set; }

        public byte[] Content { get; set; }

        /// <summary>
        /// True when the check passes for a codeplug that lacks the field.
        /// </summary>
        public bool BypassMissing { get; set; }

        /// <summary>
        /// Whether a job over a wired connection checks the field.
        /// </summary>
        public ValidateCode BypassValidateWiredJob { get; set; }

        /// <summary>
        /// The error a mismatch raises.
        /// </summary>
        public Pritatro.Common.CustomException.CommonErrorCode ErrorToThrow { get; set; }
    }

    public enum ValidateCode
    {
        Validate,
        Bypass
    }
}
