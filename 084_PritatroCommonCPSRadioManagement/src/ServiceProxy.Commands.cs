using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// The command handler's side of ServiceProxy (Command, 073) and the configuration editor's
    /// service (ConfigManagement, 075).
    /// </summary>
    public partial class ServiceProxy
    {
        private CommandHandler commandHandler;

        /// <summary>
        /// The handler is made on first use and kept, so a batch command started through it can
        /// be waited on through it.
        /// </summary>
        public CommandHandler CommandHandler
        {
            get
            {
                if (commandHandler == null)
                {
                    commandHandler = CommandHandlerFactory.GetCommandHandlerInstance;
                }
                return commandHandler;
            }
        }

        public IConfigEditorService ConfigEditorService
        {
            get { return ConfigEditorServiceFactory.Instance; }
        }
    }
}
