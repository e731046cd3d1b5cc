/*
 * View model for the IP program system table, built on TableViewModelBase over IPProgramSystem
 * items. It fetches systems from ServiceProxy.LocalService and exposes them in Items as the
 * default collection view, both on navigation and on Refresh. Add preparation, delete and row
 * edits are all passed to ServiceProxy.CommandHandler. The add popup opens only when a
 * ShowAddIPProgramSystemDialogRequestedEvent arrives through the event aggregator, which raises an
 * interaction request carrying a new AddIPProgramSystemViewModel. Delete enablement is re-queried
 * whenever the selection changes.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.IPProgramSystem
{
    [Export]
    public class MainViewModel : TableViewModelBase<RadioManagement.UIModels.IPProgramSystem>
    {
        #region Declaration
        private InteractionRequest<AddIPProgramSystemViewModel> _showAddIPProgramSystemDialogRequest;
        private DelegateCommand _prepareAddIPProgramSystemCommand;
        private DelegateCommand _deleteIPProgramSystemsCommand;

        #endregion

        #region Constructors
        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            PrepareAddIPProgramSystemCommand = new DelegateCommand(PrepareAddIPProgramSystem, CanPrepareAddIPProgramSystem);
            DeleteIPProgramSystemsCommand = new DelegateCommand(DeleteIPProgramSystems, CanDeleteIPProgramSystems);
            ShowAddIPProgramSystemDialogRequest = new InteractionRequest<AddIPProgramSystemViewModel>();
            // Because of this subscription, every published
            // ShowAddIPProgramSystemDialogRequestedEvent opens the add popup from this view model,
            // whatever published it.
            EventAggregator.GetEvent<ShowAddIPProgramSystemDialogRequestedEvent>().Subscribe(OnShowAddIPProgramSystemDialogRequested);
        }
        #endregion

        #region Properties
        public InteractionRequest<AddIPProgramSystemViewModel> ShowAddIPProgramSystemDialogRequest
        {
            get { return _showAddIPProgramSystemDialogRequest; }
            private set { _showAddIPProgramSystemDialogRequest = value; }
        }

        public DelegateCommand PrepareAddIPProgramSystemCommand
        {
            get { return _prepareAddIPProgramSystemCommand; }
            private set { _prepareAddIPProgramSystemCommand = value; }
        }

        public DelegateCommand DeleteIPProgramSystemsCommand
        {
            get { return _deleteIPProgramSystemsCommand; }
            private set { _deleteIPProgramSystemsCommand = value; }
        }

        #endregion

        #region Implementation of Abstract Methods of TableViewModelBase
        protected void PrepareAddIPProgramSystem()
        {
            try
            {
                // The current Items view is the parameter. Failures are reported with the extra
                // true argument, unlike the enablement checks, which call Receive without it.
                ServiceProxy.CommandHandler.PrepareAddIPProgramSystemCommand.Execute(Items);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        private void DeleteIPProgramSystems()
        {
            try
            {
                ServiceProxy.CommandHandler.DeleteIPProgramSystemsCommand.Execute(SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        protected override void Refresh()
        {
            LoadIPProgramSystems();
        }

        protected bool CanPrepareAddIPProgramSystem()
        {
            try
            {
                // CanExecute is called with no parameter, unlike Execute, which receives Items. An
                // exception disables the command instead of propagating.
                return ServiceProxy.CommandHandler.PrepareAddIPProgramSystemCommand.CanExecute();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private bool CanDeleteIPProgramSystems()
        {
            try
            {
                // The current selection is the parameter. The check is re-evaluated from
                // OnSelectedItemsCollectionChanged.
                return ServiceProxy.CommandHandler.DeleteIPProgramSystemsCommand.CanExecute(SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        protected ICollectionView GetIPProgramSystems()
        {
            try
            {
                var ips = ServiceProxy.LocalService.GetIPProgramSystems();
                // If this call or the fetch throws, null is returned instead, and
                // LoadIPProgramSystems assigns that null to Items.
                return CollectionViewSource.GetDefaultView(ips);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
                return null;
            }
        }

        protected override void OnSelectedItemsCollectionChanged()
        {
            base.OnSelectedItemsCollectionChanged();
            // A DelegateCommand re-queries CanExecute only when told, so without this the delete
            // button would keep its previous state after the selection changes.
            DeleteIPProgramSystemsCommand.RaiseCanExecuteChanged();
        }

        protected override void SaveItem(object[] parameters)
        {
            try
            {
                // The parameters array arrives from the base class and is forwarded unchanged.
                ServiceProxy.CommandHandler.EditIPProgramSystemCommand.Execute(parameters);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
                // The exception is rethrown after reporting, so it still reaches the caller of
                // SaveItem.
                throw;
            }
        }
        #endregion

        #region Private Methods
        private void LoadIPProgramSystems()
        {
            Items = GetIPProgramSystems();
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            // The resource name derived from the active main module is published first, and the
            // table is then reloaded on every navigation to this view.
            var resourceName = Utility.ConvertModuleNameToResourceName(RuntimeInfo.ActiveMainModule);
            EventAggregator.GetEvent<SelectResourceRequestedEvent>().Publish(resourceName);
            LoadIPProgramSystems();
        }

        private void OnShowAddIPProgramSystemDialogRequested(AddIPProgramSystemContext addIPProgramSystemContext)
        {
            // Each request builds a new popup view model bound to the context carried by the event
            // and titled with the Add_IPProgramSystem resource string.
            ShowAddIPProgramSystemDialogRequest.Raise(new AddIPProgramSystemViewModel(EventAggregator, ServiceProxy, addIPProgramSystemContext) { Title = Resources.Add_IPProgramSystem });
        }

        #endregion
    }
}
