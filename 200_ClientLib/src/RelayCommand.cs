using System;
using System.Windows.Input;

namespace Client.Lib
{
    /// <summary>
    /// A command that runs a menu command's DoAction and asks its CanAction.
    /// </summary>
    public class RelayCommand : ICommand
    {
        readonly Action<object> execute;
        readonly Func<bool> canExecute;

        public RelayCommand(Action<object> execute, Func<bool> canExecute)
        {
            if (execute == null)
                throw new ArgumentNullException("execute");

            this.execute = execute;
            this.canExecute = canExecute;
        }

        public bool CanExecute(object parameter) { return canExecute == null ? true : canExecute(); }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public void Execute(object parameter) { execute(parameter); }
    }
}
