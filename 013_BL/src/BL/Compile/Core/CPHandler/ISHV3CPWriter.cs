/*
 * Declares an empty internal class that has no members.
 */
namespace BL.Compile.Core.CPHandler
{
    internal class ISHV3CPWriter
    {
    }
}
