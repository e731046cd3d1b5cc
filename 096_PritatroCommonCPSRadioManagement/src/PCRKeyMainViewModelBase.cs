/*
 * Provides the shared view-model behaviour for tables of keys whose item type derives from
 * PCRKeyBase, with subclasses supplying the key view and the add logic. Deletion and editing are
 * forwarded to the shared command handler in ServiceProxy, acting on the current selection or on
 * the given parameters. On navigation the view model announces the resource that matches the
 * active main module, then loads the keys. A refresh reloads them the same way.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.PCRKeyBase
{
    public abstract class PCRKeyMainViewModelBase<T> : TableViewModelBase<T> where T : UIModels.PCRKeyBase
    {
        public DelegateCommand PrepareAddPCRKeyCommand { get; private set; }
        public DelegateCommand DeleteKeysCommand { get; private set; }

        protected abstract void PrepareAddPCRKey();
        protected abstract bool CanPrepareAddPCRKey();
        protected abstract ICollectionView GetKeys();

        public PCRKeyMainViewModelBase(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            // The add command's enabled state is whatever the subclass's CanPrepareAddPCRKey
            // reports when Prism queries it.
            PrepareAddPCRKeyCommand = new DelegateCommand(PrepareAddPCRKey, CanPrepareAddPCRKey);
            DeleteKeysCommand = new DelegateCommand(DeleteKeys, CanDeleteKeys);
        }

        private void DeleteKeys()
        {
            try
            {
                // Exceptions are passed to ExceptionHandler here rather than escaping from the
                // command into the UI.
                ServiceProxy.CommandHandler.DeleteKeysCommand.Execute(SelectedItems);
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
            }
        }

        protected override void Refresh()
        {   
            LoadKeys();
        }

        private bool CanDeleteKeys()
        {
            try
            {
                // If the handler's check throws, the error is reported and delete is disabled
                // instead of failing the query.
                return ServiceProxy.CommandHandler.DeleteKeysCommand.CanExecute(SelectedItems);
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        protected override void OnSelectedItemsCollectionChanged()
        {
            base.OnSelectedItemsCollectionChanged();
            // DelegateCommand re-queries CanDeleteKeys only when this is raised, so without it
            // delete enablement would go stale after selection changes.
            DeleteKeysCommand.RaiseCanExecuteChanged();
        }

        protected override void SaveItem(object[] parameters)
        {
            try
            {
                ServiceProxy.CommandHandler.EditKeyCommand.Execute(parameters);
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
                // Unlike delete, a failed save is rethrown after reporting so the calling code
                // sees the failure.
                throw;
            }
        }

        private void LoadKeys()
        {
            // Items is replaced wholesale by the subclass's view on every load, whether from
            // Refresh or from navigation.
            Items = GetKeys();
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            string resourceName = Utility.ConvertModuleNameToResourceName(RuntimeInfo.ActiveMainModule);
            EventAggregator.GetEvent<SelectResourceRequestedEvent>().Publish(resourceName);
            LoadKeys();
        }
    }
}
