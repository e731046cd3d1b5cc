/*
 * Main view model for the RAS key list, which specialises the shared key base class for
 * MatrixKeyType.RASKey. Preparing an add goes to the command handler with that key type. The
 * dialog itself opens when a ShowAddPCRRASKeyDialogRequestedEvent arrives, which raises an
 * interaction request carrying a new popup view model built from the event's context. Keys are
 * loaded from the local service and wrapped in the default collection view.
 */
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.PCRKeyBase;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.PCRRASKey
{
    [Export]
    public class MainViewModel : PCRKeyMainViewModelBase<Pritatro.CommonCPS.RadioManagement.UIModels.PCRKeyBase>
    {
        public InteractionRequest<AddPCRRASKeyViewModel> ShowAddPCRRASKeyDialogRequest { get; private set; }

        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator) : base(eventAggregator)
        {
            ShowAddPCRRASKeyDialogRequest = new InteractionRequest<AddPCRRASKeyViewModel>();

            // The subscription is made in the constructor, so requests published before this view
            // model exists are not seen.
            EventAggregator.GetEvent<ShowAddPCRRASKeyDialogRequestedEvent>().Subscribe(OnShowAddPCRRASKeyDialogRequested);
        }

        protected override void PrepareAddPCRKey()
        {
            try
            {
                ServiceProxy.CommandHandler.PrepareAddPCRKeyCommand.Execute(MatrixKeyType.RASKey);
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        protected override bool CanPrepareAddPCRKey()
        {
            try
            {
                return ServiceProxy.CommandHandler.PrepareAddPCRKeyCommand.CanExecute(MatrixKeyType.RASKey);
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Receive(ex);
                // A failure during the check is reported, and the add stays disabled instead of
                // throwing.
                return false;
            }
        }

        private void OnShowAddPCRRASKeyDialogRequested(AddPCRRASKeyContext addPCRRASKeyContext)
        {
            // Each request gets a fresh popup view model that shares this instance's aggregator
            // and proxy and is titled from the resource string.
            ShowAddPCRRASKeyDialogRequest.Raise(new AddPCRRASKeyViewModel(EventAggregator, ServiceProxy, addPCRRASKeyContext) { Title = Resources.Add_RAS_Key });
        }

        protected override ICollectionView GetKeys()
        {
            try
            {
                // Only keys of the RAS type are requested; any failure here is reported, and null
                // is returned in place of a view.
                var pcrKeys = (ServiceProxy.LocalService as IPCRLocalService).GetPCRKeys(MatrixKeyType.RASKey);
                return CollectionViewSource.GetDefaultView(pcrKeys);
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
                return null;
            }
        }
    }
}
