using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.CommandProxies;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// The commands of the TELTERA application shortcut package screen, set by its view model like
    /// the other package screens' commands.
    /// </summary>
    public partial class CommandProxy
    {
        private readonly DelegateCommandWrapper _deleteShortcutsCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareAddShortcutsCommand = new DelegateCommandWrapper();

        public DelegateCommand DeleteShortcutsCommand
        {
            get { return _deleteShortcutsCommand; }
            set { _deleteShortcutsCommand.Command = value; }
        }

        public DelegateCommand PrepareAddShortcutsCommand
        {
            get { return _prepareAddShortcutsCommand; }
            set { _prepareAddShortcutsCommand.Command = value; }
        }
    }
}
