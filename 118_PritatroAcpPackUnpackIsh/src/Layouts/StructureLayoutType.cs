/*
 * Two structure layout kinds, Composite = 0 and List.
 */
namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    public enum StructureLayoutType
    {
		Composite = 0,
		List,
    }
}
