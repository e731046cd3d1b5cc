/*
 * Lets a fixed Adapter command stand in for an inner command that can be swapped at any time.
 * Bindings hold the Adapter, and setting Command moves the can-execute subscription from the old
 * inner command to the new one. Execute and CanExecute forward to the current inner command. With
 * no inner command set, CanExecute returns false and Execute does nothing.
 */
using System;
using System.Windows.Input;
using Microsoft.Practices.Prism.Commands;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.CommandProxies
{
    internal abstract class DelegateComandWrapperBase<T> where T : DelegateCommandBase
    {
        #region Attributes

        private T _inner;
        #endregion

        public abstract T Adapter { get; }

        #region Properties

        public T Command
        {
            private get
            {
                return _inner;
            }

            set
            {
                // Detaching first stops the old inner command from raising the Adapter's
                // notifications, and keeps the old command's event from holding a reference to
                // this wrapper.
                if (_inner != null)
                {
                    _inner.CanExecuteChanged -= _inner_OnCanExecuteChanged;
                }

                _inner = value;

                if (_inner != null)
                {
                    _inner.CanExecuteChanged += _inner_OnCanExecuteChanged;
                }

                // This is raised even when value is null, so bound controls query CanExecute again
                // and see the new state.
                Adapter.RaiseCanExecuteChanged();
            }
        }

        #endregion

        #region Methods

        private void _inner_OnCanExecuteChanged(object sender, EventArgs e)
        {
            Adapter.RaiseCanExecuteChanged();
        }

        protected virtual void Adapter_OnCanExecuteChanged(object sender, EventArgs e)
        {
            Command?.RaiseCanExecuteChanged();
        }

        public bool CanExecute(object parameter)
        {
            return Command != null && ((ICommand)Command).CanExecute(parameter);
        }

        public void Execute(object parameter)
        {
            ((ICommand)Command)?.Execute(parameter);
        }

        /// <summary>
        /// Converting the wrapper to its Adapter lets a wrapper be assigned wherever the command
        /// type itself is expected.
        /// </summary>
        public static implicit operator T(DelegateComandWrapperBase<T> rebindable)
        {
            return rebindable.Adapter;
        }

        #endregion
    }
}
