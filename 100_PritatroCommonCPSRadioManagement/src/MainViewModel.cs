/*
 * Specializes the shared PCR key main screen for Advanced Encryption Standard keys: each
 * preparation, check and key query passes MatrixKeyType.AdvanceEncryptionStandard to the service
 * layer. It also listens on the event aggregator for requests to show the add dialog. Each request
 * becomes an interaction request carrying a new dialog view model built on the event's context.
 * Service failures go to ExceptionHandler instead of being thrown to the caller.
 */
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
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.PCRSymmetricKey
{
    [Export]
    public class MainViewModel : PCRKeyMainViewModelBase<UIModels.PCRKeyBase>
    {
        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            this.ShowAddPCRSymmetricKeyDialogRequest = new InteractionRequest<AddPCRSymmetricKeyViewModel>();
            this.EventAggregator.GetEvent<ShowAddPCRSymmetricKeyDialogRequestedEvent>().Subscribe(this.OnShowAddPCRSymmetricKeyDialogRequested);
        }

        public InteractionRequest<AddPCRSymmetricKeyViewModel> ShowAddPCRSymmetricKeyDialogRequest { get; private set; }

        protected override void PrepareAddPCRKey()
        {
            try
            {
                this.ServiceProxy.CommandHandler.PrepareAddPCRKeyCommand.Execute(new object[] { MatrixKeyType.AdvanceEncryptionStandard });
                // The command is re-queried right after preparing, so its enabled state follows
                // whatever the handler reports once the preparation has run.
                this.PrepareAddPCRKeyCommand.RaiseCanExecuteChanged();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        protected override bool CanPrepareAddPCRKey()
        {
            try
            {
                return this.ServiceProxy.CommandHandler.PrepareAddPCRKeyCommand.CanExecute(new object[] { MatrixKeyType.AdvanceEncryptionStandard });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                // A failing check disables the command instead of throwing into command
                // evaluation.
                return false;
            }
        }

        private void OnShowAddPCRSymmetricKeyDialogRequested(AddPCRSymmetricKeyContext addPCRSymmetricKeyContext)
        {
            // Each request gets its own dialog view model, which shares this screen's aggregator
            // and proxy and takes its title from the localized resources.
            this.ShowAddPCRSymmetricKeyDialogRequest.Raise(new AddPCRSymmetricKeyViewModel(this.EventAggregator, this.ServiceProxy, addPCRSymmetricKeyContext) { Title = Resources.Add_Symmetric_Key });
        }

        protected override ICollectionView GetKeys()
        {
            try
            {
                // The local service is cast with "as", so a service that is not an
                // IPCRLocalService causes a null dereference, which is caught below. The default
                // view wraps the returned collection so the grid can sort and select through it.
                return CollectionViewSource.GetDefaultView((this.ServiceProxy.LocalService as IPCRLocalService).GetPCRKeys(MatrixKeyType.AdvanceEncryptionStandard));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }

            // Reached only after a reported failure, so callers receive null instead of a view.
            return null;
        }
    }
}
