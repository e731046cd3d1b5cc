/*
 * A fluent builder contract: both register methods return the builder so calls can chain, and
 * BuildDelegateCommand turns what was registered into a single Prism DelegateCommand.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Microsoft.Practices.Prism.Commands;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.CommandProxies.CompositeCommand
{
    public interface ICompositeCommandBuilder
    {
        DelegateCommand BuildDelegateCommand();
        ICompositeCommandBuilder RegisterCommand(ICommand command);
        ICompositeCommandBuilder RegisterCommands(List<ICommand> commandList);
    }
}
