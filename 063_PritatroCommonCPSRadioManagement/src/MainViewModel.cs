/*
 * Shows the application packages of one package type as a bindable view. The constructor wires a
 * delete command and an import command onto the shared CommandProxy and subscribes to a reload
 * event. LoadPackages fills Items from the local service. Deleting and changing the selection both
 * re-raise the delete command's can-execute check.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows.Data;

using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;

using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.PackageBase;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.PBBAPKApplication
{
    [Export]
    public class MainViewModel : PackageMainViewModelBase<PBBUIApplication>
    {
        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, PackageType.PBBAPPLICATION, "PBBAPKApplication")
        {
            CommandProxy.DeletePBBAPPPackagesCommand = new DelegateCommand(DeleteTELTERAApps, CanDeletePackages);
            CommandProxy.PrepareImportAPPPackagesCommand = new DelegateCommand(PrepareImportPackages, CanPrepareImportPackages);
            EventAggregator.GetEvent<ReloadMainViewRequestedEvent>().Subscribe(OnReloadMainViewRequested);
        }

        #region override methods

        private void OnReloadMainViewRequested(string obj)
        {
            // The reload event is shared across modules and its string payload is ignored, so only
            // the module currently marked active reloads.
            if (RuntimeInfo.ActiveMainModule != "PBBAPKApplication")
                return;

            LoadPackages();
        }

        protected override void LoadPackages()
        {
            try
            {
                var localService = ServiceProxy.LocalService as IPBBDenaliLocalService;
                Items = CollectionViewSource.GetDefaultView(localService.GetTELTERAApplications());
            }
            catch (Exception ex)
            {
                // If the service call fails, Items keeps its previous view and the exception goes
                // to the shared handler.
                ExceptionHandler.Receive(ex, true);
            }
        }

        #endregion

        #region command interface methods

        private void DeleteTELTERAApps()
        {
            DeletePackages();
            // Deleting changes which items exist, so bound controls must re-query
            // CanDeletePackages.
            CommandProxy.DeletePBBAPPPackagesCommand.RaiseCanExecuteChanged();
        }

        #endregion
        protected override void OnSelectedItemsCollectionChanged()
        {
            base.OnSelectedItemsCollectionChanged();

            // A new selection can change whether deletion is allowed.
            CommandProxy.DeletePBBAPPPackagesCommand.RaiseCanExecuteChanged();
        }
    }
}
