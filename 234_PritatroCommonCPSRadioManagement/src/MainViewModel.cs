using System;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.PackageBase;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.CACertificates
{
    /// <summary>
    /// Lists the CA certificate packages that the local service returns, loaded when the view is navigated to;
    /// its Import and Delete buttons import and delete packages of its kind.
    /// </summary>
    [Export]
    public class MainViewModel : PackageMainViewModelBase<UIModels.CACertificates>
    {
        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator) : base(eventAggregator, PackageType.CA_CERTIFICATES, ModuleNames.CACertificates)
        {
            CommandProxy.DeleteCACertificatesCommand = new DelegateCommand(DeleteCACertificates, CanDeletePackages);
            CommandProxy.PrepareImportCACertificatesCommand = new DelegateCommand(PrepareImportPackages, CanPrepareImportPackages);
        }

        private void DeleteCACertificates()
        {
            DeletePackages();
            CommandProxy.DeleteCACertificatesCommand.RaiseCanExecuteChanged();
        }

        protected override void OnSelectedItemsCollectionChanged()
        {
            base.OnSelectedItemsCollectionChanged();
            CommandProxy.DeleteCACertificatesCommand.RaiseCanExecuteChanged();
        }

        protected override void LoadPackages()
        {
            try
            {
                Items = CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetCACertificatesPackages());
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }
    }
}
