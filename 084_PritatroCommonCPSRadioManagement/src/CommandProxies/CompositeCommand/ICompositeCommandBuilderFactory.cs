/*
 * Lets consumers obtain a composite command builder through an interface, without naming the
 * concrete type.
 */
namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.CommandProxies.CompositeCommand
{
    public interface ICompositeCommandBuilderFactory
    {
        ICompositeCommandBuilder CreateInstance { get; }
    }
}
