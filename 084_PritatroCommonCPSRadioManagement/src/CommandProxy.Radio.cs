using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.CommandProxies;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// The commands of the radio module's reports view, set by its view model like the other
    /// screens' commands.
    /// </summary>
    public partial class CommandProxy
    {
        private readonly DelegateCommandWrapper _closeReportsCommand = new DelegateCommandWrapper();

        public DelegateCommand CloseReportsCommand
        {
            get { return _closeReportsCommand; }
            set { _closeReportsCommand.Command = value; }
        }
    }
}
