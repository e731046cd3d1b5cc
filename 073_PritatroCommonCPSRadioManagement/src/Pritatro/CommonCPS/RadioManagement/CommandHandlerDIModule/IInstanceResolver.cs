/*
 * Abstraction that returns an instance of a requested reference type.
 */
namespace Pritatro.CommonCPS.RadioManagement.CommandHandlerDIModule
{
    public interface IInstanceResolver
    {
        T Resolve<T>() where T : class;
    }
}
