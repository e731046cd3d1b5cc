/*
 * Sets up the Autofac registrations for command handlers and their services. Each lambda
 * registration runs when that service is resolved, exposing a static accessor through its
 * interface, so consumers can receive these services through constructor injection. Without a
 * stated lifetime, the two concrete types are created again on every resolve.
 */
using Autofac;
using Autofac.Core;
using Autofac.Features.ResolveAnything;

using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;

namespace Pritatro.CommonCPS.RadioManagement.CommandHandlerDIModule
{
    public class CommandHandlerModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            base.Load(builder);
            // Exposes the resolver that builds this container through its interface, so handlers
            // resolved here can receive it.
            builder.Register(c => InstanceResolver.GetInstance).As<IInstanceResolver>();

            builder.RegisterType<ASTROCommandHandler>();
            builder.RegisterType<ConvertRadioInBackgroundCommand>();
            builder.Register(c => BatchOpManager.Instance).As<IBatchOpManager>();
            builder.Register(c => ValidationServiceFactory.Instance.UIValidateService).As<IValidationUIServiceBase>();
            // The accessor is asked for with the fixed arguments true and false on each resolve.
            builder.Register(c => ServerAccessor.GetInstance(true, false)).As<IServerAccessor>();
            builder.Register(c => InteractionFactory.GetInstance()).As<IInteraction>();
            builder.Register(c => ServiceContainer.Instance).As<IServiceContainer>();
            // The migration utility is registered under its full nested namespace, since only the
            // parent namespaces are imported.
            builder.Register(c => Operation.RadioConversion.MigrationOpUtility.Instance).As<Operation.RadioConversion.IMigrationOpUtility>();
        }
    }
}
