using System;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.PackageBase;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.DVRSFiles
{
    /// <summary>
    /// Lists the DVRS file packages that the local service returns, loaded when the view is navigated to;
    /// its Import and Delete buttons import and delete packages of its kind.
    /// </summary>
    [Export]
    public class MainViewModel : PackageMainViewModelBase<UIModels.DVRSFiles>
    {
        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator) : base(eventAggregator, PackageType.DVRS_FILES, ModuleNames.DVRSFiles)
        {
            CommandProxy.DeleteDVRSFilesCommand = new DelegateCommand(DeleteDVRSFiles, CanDeletePackages);
            CommandProxy.PrepareImportDVRSFilesCommand = new DelegateCommand(PrepareImportPackages, CanPrepareImportPackages);
        }

        private void DeleteDVRSFiles()
        {
            DeletePackages();
            CommandProxy.DeleteDVRSFilesCommand.RaiseCanExecuteChanged();
        }

        protected override void OnSelectedItemsCollectionChanged()
        {
            base.OnSelectedItemsCollectionChanged();
            CommandProxy.DeleteDVRSFilesCommand.RaiseCanExecuteChanged();
        }

        protected override void LoadPackages()
        {
            try
            {
                Items = CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetDVRSFilesPackages());
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }
    }
}
