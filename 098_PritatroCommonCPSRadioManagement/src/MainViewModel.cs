/*
 * Specializes the shared key list view model for privacy keys by passing MatrixKeyType.PrivacyKey
 * both to the prepare command and to the local service query. Adding a key is split in two.
 * PrepareAddPCRKey runs the prepare command on the handler, and when a
 * ShowAddPCRPrivacyKeyDialogRequestedEvent carrying a context comes through the event aggregator,
 * a new AddPCRPrivacyKeyViewModel is raised through the interaction request so the view can open
 * it. Errors during prepare and load go to the exception handler, while the can-execute check only
 * returns false.
 */
namespace Pritatro.CommonCPS.RadioManagement.PCRPrivacyKey
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Windows.Data;
    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Events;
    using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
    using Pritatro.CommonCPS.RadioManagement.Command;
    using Pritatro.CommonCPS.RadioManagement.Events;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.RadioManagement.LocalService;
    using Pritatro.CommonCPS.RadioManagement.PCRKeyBase;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.Server.EntityModel;

    [Export]
    public class MainViewModel : PCRKeyMainViewModelBase<UIModels.PCRKeyBase>
    {
        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            // The view binds to this request, and raising it with a view model asks that view to
            // show the dialog.
            ShowAddPCRPrivacyKeyDialogRequest = new InteractionRequest<AddPCRPrivacyKeyViewModel>();
            this.EventAggregator.GetEvent<ShowAddPCRPrivacyKeyDialogRequestedEvent>().Subscribe(OnShowAddPCRPrivacyKeyDialogRequested);
        }

      
        public InteractionRequest<AddPCRPrivacyKeyViewModel> ShowAddPCRPrivacyKeyDialogRequest { get; private set; }

     
        protected override void PrepareAddPCRKey()
        {
            try
            {
                ServiceProxy.CommandHandler.PrepareAddPCRKeyCommand.Execute(MatrixKeyType.PrivacyKey);
                // The enabled state of the command is queried again after preparing, so a bound
                // button picks up any change that preparing caused.
                PrepareAddPCRKeyCommand.RaiseCanExecuteChanged();
               
            }
            catch (Exception x)
            {
                ExceptionHandler.Receive(x, true);
            }
        }

      
        protected override bool CanPrepareAddPCRKey()
        {
            try
            {
                return ServiceProxy.CommandHandler.PrepareAddPCRKeyCommand.CanExecute(MatrixKeyType.PrivacyKey);
            }
            catch (Exception x)
            {
                // A failed check disables the command instead of throwing from CanExecute.
                ExceptionHandler.Receive(x);
                return false;
            }
        }
        private void OnShowAddPCRPrivacyKeyDialogRequested(AddPCRPrivacyKeyContext addPCRPrivacyKeyContext)
        {
            // Each event builds a fresh popup view model over the context it carries, with its
            // title taken from the resource strings.
            this.ShowAddPCRPrivacyKeyDialogRequest.Raise(new AddPCRPrivacyKeyViewModel(EventAggregator, ServiceProxy, addPCRPrivacyKeyContext) { Title = Resources.Add_Privacy_Key });
        }

        protected override ICollectionView GetKeys()
        {
            try
            {
                // GetPCRKeys is reached by casting LocalService to IPCRLocalService, and the
                // default view it returns is shared by every binding to that same collection.
                return CollectionViewSource.GetDefaultView((ServiceProxy.LocalService as IPCRLocalService).GetPCRKeys(MatrixKeyType.PrivacyKey));
            }
            catch (Exception x)
            {
                ExceptionHandler.Receive(x, true);
                // On failure the error is reported and null is returned, so callers get no view
                // instead of an exception.
                return null;
            }
        }
    }
}
