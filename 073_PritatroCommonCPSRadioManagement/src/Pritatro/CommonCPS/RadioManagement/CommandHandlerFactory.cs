using Pritatro.CommonCPS.RadioManagement.CommandHandlerDIModule;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement
{
    /// <summary>
    /// Factory for obtaining the command handler of each brand.
    /// </summary>
    public static class CommandHandlerFactory
    {
        /// <summary>
        /// Resolved once in the static constructor and shared by every caller, so all handlers come
        /// from the same container.
        /// </summary>
        private static readonly IInstanceResolver InstanceResolver;

        static CommandHandlerFactory()
        {
            InstanceResolver = CommandHandlerDIModule.InstanceResolver.GetInstance;
        }

        public static CommandHandler GetCommandHandlerInstance
        {
            // The handler of the running product family, as the local service proxy picks its
            // service (TELTERA, Denali for converged radios, PCR for MOTOTRBO, else ASTRO); each
            // get asks the container again, and the types are registered without a lifetime, so
            // each call yields a new instance.
            get
            {
                switch (RuntimeInfo.ProductFamily)
                {
                    case ProductFamily.TELTERA:
                        return InstanceResolver.Resolve<TELTERACommandHandler>();
                    case ProductFamily.Converged:
                        return InstanceResolver.Resolve<DenaliCommandHandler>();
                    case ProductFamily.MOTOTRBO:
                        return InstanceResolver.Resolve<PCRCommandHandler>();
                    default:
                        return InstanceResolver.Resolve<ASTROCommandHandler>();
                }
            }
        }
    }
}
