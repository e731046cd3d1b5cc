/*
 * Gives package list screens a common base that stores the package type and module name from
 * construction and passes save, delete and import-preparation requests to the command handler on
 * ServiceProxy. Navigating to the view publishes a resource-selection event and then reloads
 * packages through the subclass's LoadPackages, which Refresh also calls. Errors go to
 * ExceptionHandler: SaveItem rethrows, the delete and import actions swallow, and the can-checks
 * return false.
 */
using System;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.PackageBase
{
    public abstract class PackageMainViewModelBase<T> : TableViewModelBase<T> where T : UIModels.PackageBase
    {
        private string moduleName;
        private PackageType packageType;
        protected abstract void LoadPackages();

        public bool IsCloudFirmwareDeletionAttempt
        {
            get
            {
                // True only when both hold: this view is the "Firmware" module and the runtime
                // product family is ASTROCloud.
                return moduleName == "Firmware" && Pritatro.CommonCPS.RadioManagement.Global.RuntimeInfo.ProductFamily == ProductFamily.ASTROCloud;
            }
        }

        public PackageMainViewModelBase(IEventAggregator eventAggregator, PackageType packageType, string moduleName)
            : base(eventAggregator)
        {
            this.packageType = packageType;
            this.moduleName = moduleName;
        }

        protected override void Refresh()
        {
            LoadPackages();
        }

        protected override void OnSelectedItemsCollectionChanged()
        {
            base.OnSelectedItemsCollectionChanged();
        }

        protected override void SaveItem(object[] parameters)
        {
            try
            {
                ServiceProxy.CommandHandler.SavePackageCommand.Execute(parameters);
            }
            catch (Exception appException)
            {
                ExceptionHandler.Receive(appException);
                // The error is reported and then rethrown, so whatever called SaveItem still sees
                // the save fail.
                throw;
            }
        }

        protected bool CanDeletePackages()
        {
            try
            {
                // The selection is wrapped in a one-element object array, the same shape
                // DeletePackages passes to Execute, so the check and the action see the same
                // argument.
                return (!IsCloudFirmwareDeletionAttempt && ServiceProxy.CommandHandler.DeletePackagesCommand.CanExecute(new object[] { SelectedItems }));
            }
            catch (Exception appException)
            {
                ExceptionHandler.Receive(appException, false);
                // Any error while checking disables deletion instead of propagating.
                return false;
            }
        }

        protected bool CanPrepareImportPackages()
        {
            try
            {
                // Import is offered only while this view's module is the active main module.
                return RuntimeInfo.ActiveMainModule == this.moduleName &&ServiceProxy.CommandHandler.PrepareImportPackagesCommand.CanExecute(packageType);
            }
            catch (Exception appException)
            {
                ExceptionHandler.Receive(appException);
                return false;
            }
        }

        protected void DeletePackages()
        {
            try
            {
                ServiceProxy.CommandHandler.DeletePackagesCommand.Execute(new object[] { SelectedItems });
            }
            catch (Exception appException)
            {
                // Unlike SaveItem, the failure is reported but not rethrown.
                ExceptionHandler.Receive(appException);
            }
        }

        protected void PrepareImportPackages()
        {
            try
            {
                ServiceProxy.CommandHandler.PrepareImportPackagesCommand.Execute(packageType);
            }
            catch (Exception appException)
            {
                ExceptionHandler.Receive(appException);
            }
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            // The module name is converted to a resource name before publishing, and packages load
            // only after base navigation handling has run.
            string resourceName = Utility.ConvertModuleNameToResourceName(moduleName);
            EventAggregator.GetEvent<SelectResourceRequestedEvent>().Publish(resourceName);
            LoadPackages();
        }
    }
}
