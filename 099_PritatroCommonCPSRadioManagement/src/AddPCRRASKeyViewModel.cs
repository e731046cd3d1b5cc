/*
 * View model for the add-key popup. It holds an AddPCRRASKeyContext and passes it to the service
 * proxy's command handler, both to check whether the add may run and to run it. Any property
 * change on the context's key clears the shown error and re-checks the command, so the button
 * state follows the user's edits. A successful add closes the popup, while a failure keeps it open
 * with the handled message in the context.
 */
using System.ComponentModel;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.PCRRASKey
{
    public class AddPCRRASKeyViewModel : PopoupViewModelBase
    {
        #region Properties & Delegate Commands

        public AddPCRRASKeyContext AddPCRRASKeyContext { get; private set; }

        public DelegateCommand AddPCRRASKeyCommand { get; private set; }

        #endregion Properties & Delegate Commands

        #region Constructor

        public AddPCRRASKeyViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, AddPCRRASKeyContext addPCRRASKeyContext) : base(eventAggregator, serviceProxy)
        {
            AddPCRRASKeyContext = addPCRRASKeyContext;
            AddPCRRASKeyContext.PCRRASKey.PropertyChanged += PCRRASKey_PropertyChanged;
            AddPCRRASKeyCommand = new DelegateCommand(AddPCRRASKey, CanAddPCRRASKey);
        }

        #endregion Constructor

        #region Private Methods

        private void AddPCRRASKey()
        {
            try
            {
                ServiceProxy.CommandHandler.AddPCRRASKeyCommand.Execute(AddPCRRASKeyContext);
                // Close runs only if Execute returned without throwing, so a failed add leaves the
                // dialog open with the error shown.
                CloseCommand.Execute();
            }
            catch (System.Exception ex)
            {
                AddPCRRASKeyContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private bool CanAddPCRRASKey()
        {
            try
            {
                return ServiceProxy.CommandHandler.AddPCRRASKeyCommand.CanExecute(AddPCRRASKeyContext);
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Receive(ex);
                // An exception during the check reports the error and disables the button instead
                // of reaching the binding engine.
                return false;
            }
        }

        private void PCRRASKey_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes named ExceptionMessage are skipped, so that property never triggers the
            // clearing and re-check below.
            if (e.PropertyName == "ExceptionMessage") return;

            AddPCRRASKeyContext.ExceptionMessage = string.Empty;
            AddPCRRASKeyCommand.RaiseCanExecuteChanged();
        }

        #endregion Private Methods
    }
}
