/*
 * Backs the change-value popup. Its DelegateCommand delegates both the action and the enablement
 * check to ChangeTELTERAPasswordValueCommand on the proxy's TELTERADenaliCommonCommandHandler,
 * with the injected AddTELTERAPasswordContext as argument. Edits to PBBUIPassword clear the old
 * error and re-query enablement. The popup closes after a successful change and stays open with
 * the error text otherwise.
 */
using System;
using System.ComponentModel.Composition;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Command;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.LocalService;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAPassword
{
    public class ChangeTELTERAPasswordValueViewModel : PopoupViewModelBase
    {
        public ChangeTELTERAPasswordValueViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, AddTELTERAPasswordContext AddTELTERAPasswordContext)
            : base(eventAggregator, serviceProxy)
        {
            this.AddTELTERAPasswordContext = AddTELTERAPasswordContext;
            ChangeTELTERAPasswordValueCommand = new DelegateCommand(ChangeTELTERAPasswordValue, CanChangeTELTERAPasswordValue);

            // Without this subscription the button's enabled state would be computed once and not
            // follow later password edits.
            this.AddTELTERAPasswordContext.PBBUIPassword.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(AddTELTERAPasswordContext_PropertyChanged);
        }

        void AddTELTERAPasswordContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A notification for ExceptionMessage is skipped, so setting the error text does not
            // clear it again or re-query the command.
            if (e.PropertyName != "ExceptionMessage")
            {
                this.AddTELTERAPasswordContext.ExceptionMessage = string.Empty;
                this.ChangeTELTERAPasswordValueCommand.RaiseCanExecuteChanged();
            }
        }
        public DelegateCommand ChangeTELTERAPasswordValueCommand { get; private set; }

        public AddTELTERAPasswordContext AddTELTERAPasswordContext { get; private set; }

        /// <summary>
        /// If the handler throws, CloseCommand is never reached, so the user keeps the popup and
        /// the entered values.
        /// </summary>
        private void ChangeTELTERAPasswordValue()
        {
            try
            {
                (ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).ChangeTELTERAPasswordValueCommand.Execute(AddTELTERAPasswordContext);

                //Close the view
                CloseCommand.Execute();

            }
            catch (Exception x)
            {
                // The error text goes into the context's ExceptionMessage, and the next password
                // edit clears it through the change handler.
                AddTELTERAPasswordContext.ExceptionMessage = ExceptionHandler.Receive(x);
            }
        }

        private bool CanChangeTELTERAPasswordValue()
        {
            try
            {
                // Call the corresponding command implementation CanExcution method.
                return (ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).ChangeTELTERAPasswordValueCommand.CanExecute(AddTELTERAPasswordContext);
            }
            catch (Exception x)
            {
                // Handle expection.
                ExceptionHandler.Receive(x);
                // Returning false on any exception disables the command; the text from
                // ExceptionHandler.Receive is dropped here.
                return false;
            }
        }
    }
}
