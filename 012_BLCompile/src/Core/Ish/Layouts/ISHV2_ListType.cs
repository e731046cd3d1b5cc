/*
 * Two list kinds, contained or distributed, stored as 0 and 1.
 */
namespace BL.Compile.Core.Ish.Layouts
{
    public enum ISHV2_ListType
    {
        ContainedList = 0,
        DistributedList = 1,
    }
}
