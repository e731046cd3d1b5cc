/*
 * View model for the firmware package list, built on the generic package base for the firmware
 * package type. It puts the delete and import-preparation commands on CommandProxy and loads the
 * list from the local service into a collection view. When another module requests a reload, it
 * reloads only if the firmware module is active. After deletes and selection changes it
 * re-evaluates whether the delete command is enabled.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.Events;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.PackageBase;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.Firmware
{
    [Export()]
    public class MainViewModel : PackageMainViewModelBase<UIModels.Firmware>
    {
        public bool CRUDToolbarVisibility
        {
            get
            {
                // The CRUD toolbar is shown for every product family except AdaptixAdvisor.
                return !RuntimeInfo.ProductFamily.Equals(ProductFamily.AdaptixAdvisor); 
            }
        }
        [ImportingConstructor()]
        public MainViewModel(IEventAggregator eventAggregator) : base(eventAggregator, PackageType.Firmware, ModuleNames.Firmware)
        {
            // Both commands are placed on CommandProxy, where bindings can reach them, and the
            // base class's CanDeletePackages and CanPrepareImportPackages decide when they are
            // enabled.
            CommandProxy.DeleteFirmwaresCommand = new DelegateCommand(DeleteFirmwares, CanDeletePackages);
            CommandProxy.PrepareImportFirmwaresCommand = new DelegateCommand(PrepareImportPackages, CanPrepareImportPackages);

            //Event subscription
            EventAggregator.GetEvent<ReloadMainViewRequestedEvent>().Subscribe(OnReloadMainViewRequested);
        }

        private void DeleteFirmwares()
        {
            DeletePackages();
            // A delete changes what is left to delete, so the command re-queries CanDeletePackages
            // to refresh its enabled state.
            CommandProxy.DeleteFirmwaresCommand.RaiseCanExecuteChanged();
        }

        protected override void OnSelectedItemsCollectionChanged()
        {
            base.OnSelectedItemsCollectionChanged();
            // Delete availability depends on the selection, so every selection change re-evaluates
            // it after the base class has done its own handling.
            CommandProxy.DeleteFirmwaresCommand.RaiseCanExecuteChanged();
        }

        protected override void LoadPackages()
        {
            try
            {
                // The default view of the returned collection replaces Items. If the call fails,
                // the exception goes to ExceptionHandler and Items keeps its previous value.
                Items = CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetFirmwarePackages());
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void OnReloadMainViewRequested(string obj)
        {
            // The reload event is shared across modules, so its string payload is ignored and only
            // an active Firmware module reloads.
            if (RuntimeInfo.ActiveMainModule != "Firmware")
                return;

            LoadPackages();
        }
    }
}
