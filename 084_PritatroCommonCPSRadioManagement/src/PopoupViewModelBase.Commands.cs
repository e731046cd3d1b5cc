using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// The dialogs that are given a command handler (Command, 073) rather than the service proxy.
    /// </summary>
    public abstract partial class PopoupViewModelBase
    {
        private ICommandHandler commandHandler;

        protected PopoupViewModelBase(IEventAggregator eventAggregator, ICommandHandler commandHandler)
            : this(eventAggregator)
        {
            this.commandHandler = commandHandler;
        }

        protected PopoupViewModelBase(IEventAggregator eventAggregator, ICommandHandler commandHandler, bool setFocus)
            : this(eventAggregator, commandHandler)
        {
            SetFocus = setFocus;
        }

        /// <summary>
        /// The handler given, or else the service proxy's.
        /// </summary>
        public ICommandHandler CommandHandler
        {
            get { return commandHandler ?? (ServiceProxy == null ? null : ServiceProxy.CommandHandler); }
        }
    }
}
