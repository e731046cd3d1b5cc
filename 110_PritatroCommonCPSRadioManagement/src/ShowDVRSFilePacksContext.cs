/*
 * Declares a context type that adds no members of its own to ContextBase.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class ShowDVRSFilePacksContext : ContextBase
    {
    }
}
