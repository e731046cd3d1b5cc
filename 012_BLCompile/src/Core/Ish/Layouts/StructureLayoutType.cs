/*
 * A structure layout is either composite (0) or list (1).
 */
namespace BL.Compile.Core.Ish.Layouts
{
    public enum StructureLayoutType
    {
        Composite = 0,
        List = 1,
    }
}
