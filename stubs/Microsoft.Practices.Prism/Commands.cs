// Stand-in for the commands of the composite application library, version 4 (assembly
// Microsoft.Practices.Prism, not served): delegate commands that raise CanExecuteChanged on
// request, and the base of the attached command behaviours the client writes. The change notice is
// posted to the synchronization context the command was made on when raised from another thread,
// so it uses no WPF type and runs headless.
using System;
using System.Threading;
using System.Windows;
using System.Windows.Input;

namespace Microsoft.Practices.Prism.Commands
{
    /// <summary>
    /// A command that runs a delegate and asks another whether it can run.
    /// </summary>
    public abstract class DelegateCommandBase : ICommand
    {
        private readonly Action<object> executeMethod;
        private readonly Func<object, bool> canExecuteMethod;
        private readonly SynchronizationContext syncContext = SynchronizationContext.Current;

        protected DelegateCommandBase(Action<object> executeMethod, Func<object, bool> canExecuteMethod)
        {
            this.executeMethod = executeMethod;
            this.canExecuteMethod = canExecuteMethod;
        }

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Tells the bound controls to ask CanExecute again.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            EventHandler handler = this.CanExecuteChanged;
            if (handler == null)
            {
                return;
            }
            if (this.syncContext != null && SynchronizationContext.Current != this.syncContext)
            {
                this.syncContext.Post(state => handler(this, EventArgs.Empty), null);
            }
            else
            {
                handler(this, EventArgs.Empty);
            }
        }

        bool ICommand.CanExecute(object parameter)
        {
            return this.canExecuteMethod(parameter);
        }

        void ICommand.Execute(object parameter)
        {
            this.executeMethod(parameter);
        }

        protected bool CanExecute(object parameter)
        {
            return this.canExecuteMethod(parameter);
        }

        protected void Execute(object parameter)
        {
            this.executeMethod(parameter);
        }
    }

    public class DelegateCommand : DelegateCommandBase
    {
        public DelegateCommand(Action executeMethod)
            : this(executeMethod, () => true)
        {
        }

        public DelegateCommand(Action executeMethod, Func<bool> canExecuteMethod)
            : base(o => executeMethod(), o => canExecuteMethod())
        {
            if (executeMethod == null || canExecuteMethod == null)
            {
                throw new ArgumentNullException("executeMethod", "Neither the execute nor the can-execute delegate may be null.");
            }
        }

        public bool CanExecute()
        {
            return base.CanExecute(null);
        }

        public void Execute()
        {
            base.Execute(null);
        }
    }

    /// <summary>
    /// A command whose parameter is a <typeparamref name="T"/>; a null parameter is passed on as
    /// the default of <typeparamref name="T"/>.
    /// </summary>
    public class DelegateCommand<T> : DelegateCommandBase
    {
        public DelegateCommand(Action<T> executeMethod)
            : this(executeMethod, o => true)
        {
        }

        public DelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod)
            : base(o => executeMethod(o == null ? default(T) : (T)o), o => canExecuteMethod(o == null ? default(T) : (T)o))
        {
            if (executeMethod == null || canExecuteMethod == null)
            {
                throw new ArgumentNullException("executeMethod", "Neither the execute nor the can-execute delegate may be null.");
            }
        }

        public bool CanExecute(T parameter)
        {
            return base.CanExecute(parameter);
        }

        public void Execute(T parameter)
        {
            base.Execute(parameter);
        }
    }

    /// <summary>
    /// Ties a command to an element (a UIElement): the element is enabled while the command can
    /// execute, and the subclass calls ExecuteCommand when its event happens. T is constrained to a
    /// class only, so this assembly's types load where WPF is absent (the tests under Mono).
    /// </summary>
    public class CommandBehaviorBase<T> where T : class
    {
        private readonly WeakReference targetObject;
        private ICommand command;

        public CommandBehaviorBase(T targetObject)
        {
            this.targetObject = new WeakReference(targetObject);
        }

        public ICommand Command
        {
            get { return this.command; }
            set
            {
                if (this.command != null)
                {
                    this.command.CanExecuteChanged -= this.OnCanExecuteChanged;
                }
                this.command = value;
                if (this.command != null)
                {
                    this.command.CanExecuteChanged += this.OnCanExecuteChanged;
                    this.UpdateEnabledState();
                }
            }
        }

        public object CommandParameter { get; set; }

        protected T TargetObject
        {
            get { return this.targetObject.Target as T; }
        }

        protected virtual void UpdateEnabledState()
        {
            if (this.TargetObject == null)
            {
                this.Command = null;
            }
            else if (this.Command != null)
            {
                ((UIElement)(object)this.TargetObject).IsEnabled = this.Command.CanExecute(this.CommandParameter);
            }
        }

        protected virtual void ExecuteCommand()
        {
            if (this.Command != null)
            {
                this.Command.Execute(this.CommandParameter);
            }
        }

        private void OnCanExecuteChanged(object sender, EventArgs e)
        {
            this.UpdateEnabledState();
        }
    }
}
