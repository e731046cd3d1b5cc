/*
 * Error popup view model: ErrorMessageCommand closes the popup, and an exception thrown while
 * closing is turned into text in ErrorMessageContext.ExceptionMessage. Any other context property
 * change clears that text and re-evaluates whether the command can execute.
 */
using System.ComponentModel;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.ViewModel;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    public class ErrorMessageViewModel : PopoupViewModelBase
    {
        public ErrorMessageContext ErrorMessageContext { get; private set; }
        public DelegateCommand ErrorMessageCommand { get; }
      

        public ErrorMessageViewModel(
            IEventAggregator eventAggregator, ICommandHandler commandHandler, ErrorMessageContext errorMsgContext)
            : base(eventAggregator, commandHandler)
        {
            this.ErrorMessageContext = errorMsgContext;
            // The subscription is made in the constructor, so the handler sees every later change
            // to the context.
            this.ErrorMessageContext.PropertyChanged += ErrorMessageContext_PropertyChanged;           
            ErrorMessageCommand = new DelegateCommand(OnDisplayErrorMessage, CanDisplayErrorMessage);           
        }

        /// <summary>
        /// Close the error message
        /// </summary>
        private void OnDisplayErrorMessage()
        {
            try
            {
                CloseCommand.Execute();
            }
            catch (System.Exception ex)
            {
                // ExceptionHandler.Receive turns the exception into a message. Setting
                // ExceptionMessage does not clear itself, because the handler below ignores that
                // property.
                ErrorMessageContext.ExceptionMessage = ExceptionHandler.Receive(ex, false, false);
            }
        }

        /// <summary>
        /// Can display error message
        /// </summary>
        /// <returns></returns>
        public bool CanDisplayErrorMessage()
        {
            return true;
        }

        /// <summary>
        /// Window closed
        /// </summary>
        protected override void OnWindowClosed()
        {
            base.OnWindowClosed();
        }

        /// <summary>
        /// ErrorMessageContext handler
        /// </summary>
        private void ErrorMessageContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // If setting ExceptionMessage raises PropertyChanged, this check stops the empty
            // assignment below from triggering this handler again.
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }

            this.ErrorMessageContext.ExceptionMessage = string.Empty;

            ErrorMessageCommand.RaiseCanExecuteChanged();
        }
    }
}
