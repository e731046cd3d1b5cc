/*
 * Drives the add-symmetric-key dialog by passing the shared context to the service command
 * handler's add command. Each edit to the context's key clears any earlier error and re-checks
 * whether the command may run. A successful add closes the dialog. A failure leaves the dialog
 * open and stores the error message on the context for display.
 */
using System;
using System.ComponentModel;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.PCRSymmetricKey
{
    public class AddPCRSymmetricKeyViewModel : PopoupViewModelBase
    {
        public AddPCRSymmetricKeyViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, AddPCRSymmetricKeyContext addPCRSymmetricKeyContext)
            : base(eventAggregator, serviceProxy)
        {
            this.AddPCRSymmetricKeyContext = addPCRSymmetricKeyContext;
            // This subscription lets each edit to the key refresh the add command's enabled state
            // through the handler below.
            this.AddPCRSymmetricKeyContext.PCRSymmetricKey.PropertyChanged += new PropertyChangedEventHandler(this.PCRSymmetricKey_PropertyChanged);
            this.AddPCRSymmetricKeyCommand = new DelegateCommand(this.AddPCRSymmetricKey, this.CanAddPCRSymmetricKey);
        }

        public AddPCRSymmetricKeyContext AddPCRSymmetricKeyContext { get; private set; }

        public DelegateCommand AddPCRSymmetricKeyCommand { get; private set; }

        private void AddPCRSymmetricKey()
        {
            try
            {
                this.ServiceProxy.CommandHandler.AddPCRSymmetricKeyCommand.Execute(new object[] { this.AddPCRSymmetricKeyContext });
                // Closing runs only after Execute returns without throwing, so a failed add keeps
                // the dialog open and shows the message set in the catch.
                this.CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                this.AddPCRSymmetricKeyContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private bool CanAddPCRSymmetricKey()
        {
            try
            {
                return this.ServiceProxy.CommandHandler.AddPCRSymmetricKeyCommand.CanExecute(new object[] { this.AddPCRSymmetricKeyContext });
            }
            catch (Exception ex)
            {
                // A failure during the check is reported and treated as "cannot execute", so the
                // command is disabled instead of the exception propagating out of command
                // evaluation.
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private void PCRSymmetricKey_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A change named ExceptionMessage is ignored, so only real edits to the key clear the
            // error and re-query the command.
            if (e.PropertyName == nameof(this.AddPCRSymmetricKeyContext.ExceptionMessage))
                return;

            // Any other edit drops a stale error from a previous failed add. It then makes the
            // command call CanAddPCRSymmetricKey again.
            this.AddPCRSymmetricKeyContext.ExceptionMessage = string.Empty;
            this.AddPCRSymmetricKeyCommand.RaiseCanExecuteChanged();
        }
    }
}
