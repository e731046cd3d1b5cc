/*
 * Drives the add-password popup: one DelegateCommand hands both execution and enablement to the
 * matching command on the service proxy's TELTERADenaliCommonCommandHandler, always passing the
 * shared AddTELTERAPasswordContext. Edits to that context's PBBUIPassword clear any shown error
 * and re-query enablement. A successful add closes the popup, while a thrown exception keeps it
 * open and puts the message in ExceptionMessage.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAPassword
{
    public class AddTELTERAPasswordViewModel : PopoupViewModelBase
    {
        public AddTELTERAPasswordViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, AddTELTERAPasswordContext AddTELTERAPasswordContext)
            : base(eventAggregator, serviceProxy)
        {
            this.AddTELTERAPasswordContext = AddTELTERAPasswordContext;
            AddTELTERAPasswordCommand = new DelegateCommand(AddTELTERAPassword, CanAddTELTERAPassword);

            // Subscribing here makes every password edit re-evaluate CanAddTELTERAPassword, so the
            // add button follows the handler's validation as the user types.
            this.AddTELTERAPasswordContext.PBBUIPassword.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(AddTELTERAPasswordContext_PropertyChanged);
        }

        void AddTELTERAPasswordContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // ExceptionMessage changes are ignored, so only a real edit clears the error text and
            // asks for a fresh enablement check.
            if (e.PropertyName != "ExceptionMessage")
            {
                this.AddTELTERAPasswordContext.ExceptionMessage = string.Empty;
                this.AddTELTERAPasswordCommand.RaiseCanExecuteChanged();
            }
        }
        public DelegateCommand AddTELTERAPasswordCommand { get; private set; }

        public AddTELTERAPasswordContext AddTELTERAPasswordContext { get; private set; }

        private void AddTELTERAPassword()
        {
            try
            {
                (ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).AddTELTERAPasswordCommand.Execute(AddTELTERAPasswordContext);

                //Close the view
                CloseCommand.Execute();

            }
            catch (Exception x)
            {
                // When Execute throws, the CloseCommand call above is skipped, so the popup stays
                // open and shows the text that ExceptionHandler.Receive returns.
                AddTELTERAPasswordContext.ExceptionMessage = ExceptionHandler.Receive(x);
            }
        }

        private bool CanAddTELTERAPassword()
        {
            try
            {
                // Call the corresponding command implementation CanExcution method.
                return (ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).AddTELTERAPasswordCommand.CanExecute(AddTELTERAPasswordContext);
            }
            catch (Exception x)
            {
                // Handle expection.
                ExceptionHandler.Receive(x);
                // Any exception disables the command, including the one thrown when the handler is
                // not a TELTERADenaliCommonCommandHandler and the as cast yields null; the
                // received message is not shown.
                return false;
            }
        }
    }
}
