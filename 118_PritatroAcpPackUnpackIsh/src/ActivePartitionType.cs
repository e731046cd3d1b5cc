/*
 * Active partition codes as ints; each is even and one below the inactive code of the same name.
 */
namespace Pritatro.Acp.PackUnpack.Ish
{
    public enum ActivePartitionType : int
	{
		Application = 0xD0,
		ExtendedUcl = 0xD2,
		Security = 0xD4,
	}
}
