/*
 * Builds the Autofac container once, from CommandHandlerModule plus a source that can create any
 * concrete type, and exposes it through the static GetInstance for typed resolves.
 */
using Autofac;
using Autofac.Features.ResolveAnything;

using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.CommandHandlerDIModule
{
    public class InstanceResolver : IInstanceResolver
    {
        private readonly IContainer _container;

        /// <summary>
        /// The resolver is created during static initialization, so the container is built once, on
        /// first use of the type.
        /// </summary>
        public static IInstanceResolver GetInstance { get; } = new InstanceResolver();

        private InstanceResolver()
        {
            var builder = new ContainerBuilder();
            // Concrete types not registered in the module, such as the other brand handlers, can
            // still be resolved, and each resolve creates a new instance.
            builder.RegisterSource(new AnyConcreteTypeNotAlreadyRegisteredSource());
            builder.RegisterModule<CommandHandlerModule>();
            _container = builder.Build();
        }

        public T Resolve<T>() where T : class
        {
            // Resolve throws if the container cannot build T, for instance when a constructor
            // dependency cannot be supplied.
            return _container.Resolve<T>();
        }
    }
}
