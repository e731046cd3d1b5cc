/*
 * Three item structure kinds with explicit values, Composite = 0, ListHeader = 1 and ListListlet =
 * 2.
 */
namespace Pritatro.Acp.PackUnpack.Ish
{
    public enum ItemStructureType
	{
		Composite = 0,
		ListHeader = 1,
		ListListlet = 2,
	}
}
