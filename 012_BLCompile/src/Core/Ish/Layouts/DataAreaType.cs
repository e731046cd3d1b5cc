/*
 * Kinds of data area: composite, list header or list entry, numbered 0–2.
 */
namespace BL.Compile.Core.Ish.Layouts
{
    public enum DataAreaType
    {
        Composite = 0,
        ListHeader = 1,
        ListEntry = 2,
    }
}
