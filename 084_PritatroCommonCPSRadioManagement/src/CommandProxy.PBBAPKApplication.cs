using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.CommandProxies;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// The commands of the APK application package screen (PBBAPKApplication), set by its view
    /// model like the other package screens' commands.
    /// </summary>
    public partial class CommandProxy
    {
        private readonly DelegateCommandWrapper _deletePBBAPPPackagesCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareImportAPPPackagesCommand = new DelegateCommandWrapper();

        public DelegateCommand DeletePBBAPPPackagesCommand
        {
            get { return _deletePBBAPPPackagesCommand; }
            set { _deletePBBAPPPackagesCommand.Command = value; }
        }

        public DelegateCommand PrepareImportAPPPackagesCommand
        {
            get { return _prepareImportAPPPackagesCommand; }
            set { _prepareImportAPPPackagesCommand.Command = value; }
        }
    }
}
