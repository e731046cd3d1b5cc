/*
 * Backs a popup that resets identifiers by passing a shared ResetIdentifiersContext to the command
 * handler's identifier-reset command. The view binds to the context, and every property change on
 * it makes ResetIdentifiersCommand ask the handler again whether it can run. A failure in either
 * checking or running the reset is turned into text on the context's ExceptionMessage rather than
 * thrown. The popup closes only after a reset call returns without throwing.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Windows.Input;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class ResetIdentifiersViewModel : PopoupViewModelBase
    {
        public ResetIdentifiersViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, ResetIdentifiersContext resetIdentifiersContext)
            : base(eventAggregator, commandHandler)
        {
            ResetIdentifiersContext = resetIdentifiersContext;
            resetIdentifiersContext.PropertyChanged += resetIdentifiersContext_PropertyChanged;
            ResetIdentifiersCommand = new DelegateCommand(ResetIdentifiers, CanResetIdentifiers);
            ClearBlankPasswordCommand = new DelegateCommand<string>(ClearBlankPasswordAction);
        }

        public ResetIdentifiersContext ResetIdentifiersContext { get; private set; }

        public DelegateCommand ResetIdentifiersCommand { get; private set; }

        private void ResetIdentifiers()
        {
            try
            {
                // CloseCommand sits inside the try after Execute, so a throwing reset leaves the
                // popup open with the error text shown.
                CommandHandler.ResetIndentifiersCommand.Execute(new[] { ResetIdentifiersContext });
                CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                ResetIdentifiersContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        public void ClearBlankPasswordAction(string p)
        {
            // A password of only whitespace, such as "   ", is replaced with an empty string; any
            // other value, including null, is left untouched.
            if(string.IsNullOrWhiteSpace(ResetIdentifiersContext.Password))
            {
                ResetIdentifiersContext.Password = string.Empty;
            }
        }

        public ICommand ClearBlankPasswordCommand { get; private set; }

        private bool CanResetIdentifiers()
        {
            try
            {
                return CommandHandler.ResetIndentifiersCommand.CanExecute(new[] { ResetIdentifiersContext });
            }
            catch (Exception ex)
            {
                // The error is written to the context, and false disables the command instead of
                // letting the exception reach the binding.
                ResetIdentifiersContext.ExceptionMessage = ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private void resetIdentifiersContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            ResetIdentifiersCommand.RaiseCanExecuteChanged();
        }
    }
}
