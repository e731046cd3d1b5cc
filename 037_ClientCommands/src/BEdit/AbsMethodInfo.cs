/*
 * Declares a public class in this namespace that has no members.
 */
namespace Client.Commands.BEdit
{
    public class AbsMethodInfo
    {
    }
}
