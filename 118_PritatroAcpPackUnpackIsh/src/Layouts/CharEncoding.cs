/*
 * Four character encodings, Unicode = 0 first, with the same names and order as StringEncoding.
 */
namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    public enum CharEncoding
	{
		Unicode = 0,
		Ascii,
		Bcd,
		Bch,
	}
}
