/*
 * Three data area kinds: Composite = 0, then ListHeader and ListEntry.
 */
namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    public enum DataAreaType
	{
		Composite = 0,
		ListHeader,
		ListEntry,
	}
}
