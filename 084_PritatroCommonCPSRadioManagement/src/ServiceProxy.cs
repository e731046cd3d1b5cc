using System.ComponentModel.Composition;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.LocalService;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// What the view models reach the client's services through: the command handler that runs
    /// their commands, and the local service (and its PCR and configuration editor sides) that
    /// reads and writes the data.
    /// </summary>
    [Export]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class ServiceProxy
    {
        private static ServiceProxy instance;
        private CommandHandler commandHandler;

        public static ServiceProxy GetInstance()
        {
            if (instance == null)
            {
                instance = new ServiceProxy();
            }
            return instance;
        }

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

        /// <summary>
        /// Read on each use: the local service proxy may replace its service.
        /// </summary>
        public ILocalService LocalService
        {
            get { return LocalServiceProxy.GetInstance().LocalService; }
        }

        public IPCRLocalService PCRLocalService
        {
            get { return LocalService as IPCRLocalService; }
        }

        public IConfigEditorService ConfigEditorService
        {
            get { return ConfigEditorServiceFactory.Instance; }
        }
    }
}
