/*
 * Five partition kinds numbered 0x00 to 0x04, separate from the 0xD0-range active and inactive
 * codes.
 */
namespace Pritatro.Acp.PackUnpack.Ish
{
    public enum PartitionType : int
	{
		Application = 0x00,
		ExtendedUcl = 0x01,
		Security = 0x02,
		HardwareAndTuning = 0x03,
		PrivateData = 0x04,
	}
}
