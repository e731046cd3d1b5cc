/*
 * Two nibble selectors with explicit values, Upper = 0x7 and Lower = 0x3.
 */
namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    public enum Nibble
	{
		Upper = 0x7,
		Lower = 0x3,
	}
}
