using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.CommandProxies;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// The commands of the configuration list and the configuration editor, set by their view
    /// models like the other screens' commands.
    /// </summary>
    public partial class CommandProxy
    {
        private readonly DelegateCommandWrapper _editConfigurationCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _exportConfigurationCommand = new DelegateCommandWrapper();

        public DelegateCommand EditConfigurationCommand
        {
            get { return _editConfigurationCommand; }
            set { _editConfigurationCommand.Command = value; }
        }

        public DelegateCommand ExportConfigurationCommand
        {
            get { return _exportConfigurationCommand; }
            set { _exportConfigurationCommand.Command = value; }
        }
    }
}
