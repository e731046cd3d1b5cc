using Pritatro.CommonCPS.RadioManagement.CommandHandlerDIModule;
using Pritatro.CommonCPS.RadioManagement.Command;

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
            // Always returns the ASTRO handler; each get asks the container again, and the type is
            // registered without a lifetime, so each call yields a new instance.
            get { return InstanceResolver.Resolve<ASTROCommandHandler>(); }
        }
    }
}
