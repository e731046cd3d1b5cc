/*
 * Four string encodings, Unicode = 0 first, with the same names and order as CharEncoding.
 */
namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    public enum StringEncoding
	{
		Unicode = 0,
		Ascii,
		Bcd,
		Bch,
	}
}
