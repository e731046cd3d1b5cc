/*
 * Wraps a delegate, plus an optional predicate, as an ICommand that WPF controls can bind to.
 * CanExecute is true when no predicate was given. CanExecuteChanged passes subscriptions on to
 * CommandManager.RequerySuggested, so WPF decides when to ask again.
 */
using System;
using System.Windows.Input;

namespace SpecialFeatures.Utilities
{
    public class RelayCommand : ICommand
    {
        #region Fields

        readonly Action<object> execute;
        readonly Predicate<object> canExecute;

        #endregion // Fields

        #region Constructors

        public RelayCommand(Action<object> execute) : this(execute, null) { }

        public RelayCommand(Action<object> execute, Predicate<object> canExecute)
        {
            // A null action is refused at construction, which lets Execute call it without a
            // check.
            if (execute == null)
                throw new ArgumentNullException();

            this.execute = execute;
            this.canExecute = canExecute;
        }
        #endregion // Constructors

        #region ICommand Members

        public bool CanExecute(object parameter) { return canExecute == null ? true : canExecute(parameter); }
        public event EventHandler CanExecuteChanged
        {
            // Handlers are attached to the static RequerySuggested event rather than stored in
            // this object.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public void Execute(object parameter) { execute(parameter); }

        #endregion // ICommand Members

    }
}
