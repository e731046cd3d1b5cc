using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.CommandProxies;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// The commands of the TELTERA home set package screen, set by its view model like the other
    /// package screens' commands.
    /// </summary>
    public partial class CommandProxy
    {
        private readonly DelegateCommandWrapper _tELTERAPreDeleteHomeSetCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareImportTELTERAHomeSetsCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _tELTERAPrepareDuplicatePackagesCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _tELTERAPreparePreviewHomeSetCommand = new DelegateCommandWrapper();
        private readonly DelegateCommandWrapper _prepareExportTELTERAHomeSetsCommand = new DelegateCommandWrapper();

        public DelegateCommand TELTERAPreDeleteHomeSetCommand
        {
            get { return _tELTERAPreDeleteHomeSetCommand; }
            set { _tELTERAPreDeleteHomeSetCommand.Command = value; }
        }

        public DelegateCommand PrepareImportTELTERAHomeSetsCommand
        {
            get { return _prepareImportTELTERAHomeSetsCommand; }
            set { _prepareImportTELTERAHomeSetsCommand.Command = value; }
        }

        public DelegateCommand TELTERAPrepareDuplicatePackagesCommand
        {
            get { return _tELTERAPrepareDuplicatePackagesCommand; }
            set { _tELTERAPrepareDuplicatePackagesCommand.Command = value; }
        }

        public DelegateCommand TELTERAPreparePreviewHomeSetCommand
        {
            get { return _tELTERAPreparePreviewHomeSetCommand; }
            set { _tELTERAPreparePreviewHomeSetCommand.Command = value; }
        }

        public DelegateCommand PrepareExportTELTERAHomeSetsCommand
        {
            get { return _prepareExportTELTERAHomeSetsCommand; }
            set { _prepareExportTELTERAHomeSetsCommand.Command = value; }
        }
    }
}
