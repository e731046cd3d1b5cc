/*
 * Drives the add privacy key popup by handing the shared context to the command handler on the
 * service proxy. The constructor listens for property changes on the key, so each edit clears any
 * shown error and asks again whether the add command may run. A successful add closes the popup,
 * and a failure stores the handled message on the context.
 */
namespace Pritatro.CommonCPS.RadioManagement.PCRPrivacyKey
{
    using System;
    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Events;
    using Pritatro.CommonCPS.RadioManagement.Command;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.RadioManagement.UIModels;

    public class AddPCRPrivacyKeyViewModel : PopoupViewModelBase
    {
        public AddPCRPrivacyKeyViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, AddPCRPrivacyKeyContext addPCRPrivacyKeyContext)
            : base(eventAggregator, serviceProxy)
        {
 
            AddPCRPrivacyKeyContext = addPCRPrivacyKeyContext;
            AddPCRPrivacyKeyContext.PCRPrivacyKey.PropertyChanged += PCRPrivacyKey_PropertyChanged;
            // CanAddPCRPrivacyKey sets whether the command is enabled, and it is queried again
            // from the property change handler below.
            AddPCRPrivacyKeyCommand = new DelegateCommand(AddPCRPrivacyKey, CanAddPCRPrivacyKey);
        }

        public AddPCRPrivacyKeyContext AddPCRPrivacyKeyContext { get; private set; }

        public DelegateCommand AddPCRPrivacyKeyCommand { get; private set; }

        private void AddPCRPrivacyKey()
        {
            try
            {
                this.ServiceProxy.CommandHandler.AddPCRPrivacyKeyCommand.Execute(this.AddPCRPrivacyKeyContext);
                // Close runs only if the add did not throw, so on failure the popup stays open and
                // shows the error.
                this.CloseCommand.Execute();
            }
            catch (Exception x)
            {
                // The message that the exception handler returns is shown through the context
                // instead of leaving the dialog.
                AddPCRPrivacyKeyContext.ExceptionMessage = ExceptionHandler.Receive(x);
            }
        }

        private bool CanAddPCRPrivacyKey()
        {
            try
            {
                return this.ServiceProxy.CommandHandler.AddPCRPrivacyKeyCommand.CanExecute(this.AddPCRPrivacyKeyContext);
            }
            catch (Exception x)
            {
                // Any exception during the check disables the command instead of escaping from
                // CanExecute.
                ExceptionHandler.Receive(x);
                return false;
            }
        }

        private void PCRPrivacyKey_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A change to a property named ExceptionMessage does not count as an edit, so it
            // neither clears the message nor asks again about the command.
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }

           // Any other edit makes an earlier error out of date, so it is cleared before the
           // command state is checked again.
           AddPCRPrivacyKeyContext.ExceptionMessage = string.Empty;
           AddPCRPrivacyKeyCommand.RaiseCanExecuteChanged();
        }
    }
}
