using System;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.PackageBase;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.DVRSFiles
{
    /// <summary>
    /// Lists the DVRS file packages that the local service returns, loaded when the view is navigated to.
    /// </summary>
    [Export]
    public class MainViewModel : PackageMainViewModelBase<UIModels.DVRSFiles>
    {
        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator) : base(eventAggregator, PackageType.DVRS_FILES, ModuleNames.DVRSFiles)
        {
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
