using System;
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.CommandProxies
{
    /// <summary>
    /// One export command (Adapter) for the grids of four main modules: it runs the export that
    /// the active main module's grid set, and is enabled as that export is.
    /// </summary>
    internal class ExportCurrentGridToFileCommandWrapper
    {
        private DelegateCommand exportRadiosGridToFile;
        private DelegateCommand exportAstroSystemGridToFile;
        private DelegateCommand exportRadioDataProfilesGridToFile;
        private DelegateCommand exportRadioOtarProfilesGridToFile;

        public ExportCurrentGridToFileCommandWrapper()
        {
            Adapter = new DelegateCommand(
                () => Current?.Execute(),
                () => Current != null && Current.CanExecute());
        }

        public DelegateCommand Adapter { get; private set; }

        public DelegateCommand ExportRadiosGridToFile
        {
            set { Swap(ref exportRadiosGridToFile, value); }
        }

        public DelegateCommand ExportAstroSystemGridToFile
        {
            set { Swap(ref exportAstroSystemGridToFile, value); }
        }

        public DelegateCommand ExportRadioDataProfilesGridToFile
        {
            set { Swap(ref exportRadioDataProfilesGridToFile, value); }
        }

        public DelegateCommand ExportRadioOtarProfilesGridToFile
        {
            set { Swap(ref exportRadioOtarProfilesGridToFile, value); }
        }

        private DelegateCommand Current
        {
            get
            {
                switch (RuntimeInfo.ActiveMainModule)
                {
                    case ModuleNames.Radio:
                        return exportRadiosGridToFile;
                    case ModuleNames.ASTROSystem:
                        return exportAstroSystemGridToFile;
                    case ModuleNames.ASTRODataProfile:
                        return exportRadioDataProfilesGridToFile;
                    case ModuleNames.ASTROOtarProfile:
                        return exportRadioOtarProfilesGridToFile;
                    default:
                        return null;
                }
            }
        }

        private void Swap(ref DelegateCommand target, DelegateCommand value)
        {
            if (target != null)
            {
                target.CanExecuteChanged -= OnCanExecuteChanged;
            }
            target = value;
            if (target != null)
            {
                target.CanExecuteChanged += OnCanExecuteChanged;
            }
            Adapter.RaiseCanExecuteChanged();
        }

        private void OnCanExecuteChanged(object sender, EventArgs e)
        {
            Adapter.RaiseCanExecuteChanged();
        }
    }
}
