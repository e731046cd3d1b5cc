/*
 * Inactive partition codes; each is odd and one above the active code of the same name.
 */
namespace Pritatro.Acp.PackUnpack.Ish
{
    public enum InactivePartitionType
	{
		Application = 0xD1,
		ExtendedUcl = 0xD3,
		Security = 0xD5,
	}
}
