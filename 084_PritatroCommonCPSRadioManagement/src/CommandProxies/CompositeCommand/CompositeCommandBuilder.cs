using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Microsoft.Practices.Prism.Commands;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.CommandProxies.CompositeCommand
{
    /// <summary>
    /// Builds one command of the registered ones: it can run while every one of them can, and runs
    /// them in the order they were registered. It is re-queried whenever one of them is.
    /// </summary>
    public class CompositeCommandBuilder : ICompositeCommandBuilder
    {
        private readonly List<ICommand> commands = new List<ICommand>();

        public DelegateCommand BuildDelegateCommand()
        {
            List<ICommand> registered = new List<ICommand>(commands);
            DelegateCommand composite = new DelegateCommand(
                () => registered.ForEach(command => command.Execute(null)),
                () => registered.All(command => command.CanExecute(null)));
            foreach (ICommand command in registered)
            {
                command.CanExecuteChanged += (sender, e) => composite.RaiseCanExecuteChanged();
            }
            return composite;
        }

        public ICompositeCommandBuilder RegisterCommand(ICommand command)
        {
            commands.Add(command);
            return this;
        }

        public ICompositeCommandBuilder RegisterCommands(List<ICommand> commandList)
        {
            commands.AddRange(commandList);
            return this;
        }
    }
}
