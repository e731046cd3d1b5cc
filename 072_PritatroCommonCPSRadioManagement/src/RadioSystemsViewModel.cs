/*
 * View model for the ASTRO systems grid of one group. It loads the group's systems from the local
 * service and saves edited rows through the service command handler. It also exposes commands for
 * detail navigation, RadioID format changes, cell-fill completion, and file export and import.
 * Navigation drives the flow: OnNavigatedTo stores the GroupID parameter and the saved RadioID
 * format, then calls Refresh, which reaches GetItems with that group. Export and import act on the
 * selected rows if there are any and on the whole source collection otherwise, and both commands
 * are also placed on the shared CommandProxy.
 */
namespace Pritatro.CommonCPS.RadioManagement.ASTROSystem
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Windows.Data;
    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Events;
    using Microsoft.Practices.Prism.Regions;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.RadioManagement.LocalService;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.Events;

    [Export]
    public class RadioSystemsViewModel : CachedTableViewModelBase<AstroSystem>
    {
        /// <summary>
        /// Set from the GroupID navigation parameter; GetItems and ShowSystemDetails both read it,
        /// so it must be set before Refresh runs.
        /// </summary>
        protected string _groupId;
        private string _radioIdEntryFormat;

        [ImportingConstructor]
        public RadioSystemsViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            this.InitializeCommands();
        }

        protected void InitializeCommands()
        {
            ShowDetailsCommand = new DelegateCommand<AstroSystem>(this.ShowRadioDetail);
            ShowSystemDetailsCommand = new DelegateCommand<AstroSystem>(this.ShowSystemDetails);
            ChangeRadioIDEntryFormatCommand = new DelegateCommand<string>(this.ChangeRadioIDEntryFormat);
            EnterEditModeCommand = new DelegateCommand(() =>
            {
            });
            // The export and import command instances are assigned both to this view model and to
            // the shared CommandProxy, so holders of the proxy execute the same commands and see
            // the same can-execute state.
            CommandProxy commandProxy = CommandProxy.GetInstance();
            commandProxy.ExportAstroSystemToFileCommand = ExportAstroSystemToFileCommand =
                new DelegateCommand(this.ExportAstroSystemToFile, this.CanExportAstroSystemToFile);
            // The views bind their CellFillEndedCommand dependency property to this command and
            // execute it when a cell range fill ends.
            CellFillEndedCommand = new DelegateCommand(CellFillEnded);
            commandProxy.ImportAstroSystemFromFileCommand = ImportAstroSystemFromFileCommand =
                new DelegateCommand(this.ImportAstroSystemToFile, this.CanImportAstroSystemToFile);
        }

        public RadioSystemsViewModel(IEventAggregator eventAggregator, string aSTRODataProfile_DataProfileDetails)
            : base(eventAggregator)
        {
        }

        public DelegateCommand<AstroSystem> ShowSystemDetailsCommand { get; private set; }

        public DelegateCommand<string> ChangeRadioIDEntryFormatCommand { get; private set; }

        public DelegateCommand EnterEditModeCommand { get; private set; }

        public DelegateCommand ExportAstroSystemToFileCommand { get; private set; }

        public DelegateCommand ImportAstroSystemFromFileCommand { get; private set; }
        
        public DelegateCommand CellFillEndedCommand { get; private set; }

        protected override ICollectionView GetItems()
        {
            // Returns the default view of the group's collection; the export, import and
            // can-execute methods later read its SourceCollection back as an
            // ObservableCollection<AstroSystem>.
            return CollectionViewSource.GetDefaultView(this.ServiceProxy.LocalService.GetASTROSystems(_groupId));
        }

        protected override void SaveItem(object[] parameters)
        {
            try
            {
                this.ServiceProxy.CommandHandler.SaveASTROSystemCommand.Execute(parameters);
            }
            catch (Exception ex)
            {
                // The failure is reported and then rethrown, so the caller still learns that the
                // save did not happen.
                ExceptionHandler.Receive(ex, true, true);
                throw;
            }
        }

        protected override void OnSelectedItemsCollectionChanged()
        {
            base.OnSelectedItemsCollectionChanged();
            // Can-execute is queried again whenever the selection changes, so bound buttons and
            // menus update.
            this.ExportAstroSystemToFileCommand.RaiseCanExecuteChanged();
            this.ImportAstroSystemFromFileCommand.RaiseCanExecuteChanged();            
        }

        private void ShowRadioDetail(AstroSystem system)
        {
            List<string> parameters = new List<string>();

            // DeviceID is joined to its key as is, while the serial number passes through
            // UrlEncode first; for example DeviceID 1234 gives the pair RadioID=1234.
            parameters.Add($"RadioID={system.DeviceID}");
            parameters.Add($"SerialNumber={this.UrlEncode(system.SerialNumber)}");

            NavigationHelper.Go("S_RadioDetailsView", parameters);
        }

        /// <summary>
        /// Open the system detail view
        /// </summary>
        /// <param name="system"></param>
        private void ShowSystemDetails(AstroSystem system)
        {
            List<string> parameters = new List<string>();

            // The current group is passed along so the details view works within the same group;
            // all three values go through UrlEncode.
            parameters.Add($"GroupID={this.UrlEncode(_groupId)}");
            parameters.Add($"SystemID={this.UrlEncode(system.CustomID)}");
            parameters.Add($"Name={this.UrlEncode(system.SystemName)}");

            NavigationHelper.Go("SystemDetailsView", parameters);
        }

        private void ChangeRadioIDEntryFormat(string formatValue)
        {
            RadioIDEntryFormat = formatValue;

            // Raising PropertyChanged for RadioID on each item makes the bound cells read the
            // value again under the new format.
            foreach (AstroSystem radio in Items)
            {
                radio.InvokeRaisePropertyChanged("RadioID");
            }
        }

        private static void CellFillEnded()
        {
            // Empties the shared radio cache once a fill ends, dropping any entries cached before
            // the fill.
            RadioCache.Instance.Clear();
        }

        private void ExportAstroSystemToFile()
        {
            try
            {
                // With any row selected only the selection is exported; with none, the whole
                // source collection is passed, which the as-cast turns into null if the source is
                // not an ObservableCollection<AstroSystem>.
                if (this.SelectedItems.Any())
                {
                    this.ServiceProxy.CommandHandler.ExportASTROSystemGridToFileCommand.Execute(new object[] { this.SelectedItems});
                }
                else
                {
                    this.ServiceProxy.CommandHandler.ExportASTROSystemGridToFileCommand.Execute(new object[] { this.Items.SourceCollection as ObservableCollection<AstroSystem> });
                }
            }
            catch (Exception ex)
            {
                // Errors are reported and not rethrown, unlike in SaveItem, so a failed export
                // leaves the view running.
                ExceptionHandler.Receive(ex, true, false);
            }
        }

        private void ImportAstroSystemToFile()
        {
            try
            {
                // Same choice as export: the selection if any row is selected, otherwise the whole
                // source collection.
                if (this.SelectedItems.Any())
                {
                    this.ServiceProxy.CommandHandler.ImportFileWithRadioIDToSystemGridCommand.Execute(new object[] { this.SelectedItems});
                }
                else
                {
                    this.ServiceProxy.CommandHandler.ImportFileWithRadioIDToSystemGridCommand.Execute(new object[] { this.Items.SourceCollection as ObservableCollection<AstroSystem> });
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true, false);
            }
        }

        public string RadioIDEntryFormat
        {
            get => _radioIdEntryFormat;
            set
            {
                // PropertyChanged is raised only on a real change, so setting the same letter
                // twice raises it once.
                if (_radioIdEntryFormat != value)
                {
                    _radioIdEntryFormat = value;
                    this.RaisePropertyChanged("RadioIDEntryFormat");
                }
            }
        }

        private bool CanExportAstroSystemToFile()
        {
            try
            {
                // Can-execute asks the handler about the whole source collection, not the
                // selection; if Items is not loaded yet, the null-conditional passes a null
                // element.
                return this.ServiceProxy.CommandHandler.ExportASTROSystemGridToFileCommand.CanExecute(
                    new object[] { this.Items?.SourceCollection as ObservableCollection<AstroSystem> });
            }
            catch (Exception ex)
            {
                // Any exception from the check is reported and becomes false, which disables the
                // command.
                ExceptionHandler.Receive(ex, false, false);
                return false;
            }
        }

        private bool CanImportAstroSystemToFile()
        {
            try
            {
                return this.ServiceProxy.CommandHandler.ImportFileWithRadioIDToSystemGridCommand.CanExecute(
                    new object[] { this.Items?.SourceCollection as ObservableCollection<AstroSystem> });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, false, false);
                return false;
            }
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            // Base navigation handling runs first, then the group-specific setup.
            base.OnNavigatedTo(navigationContext);

            SetRuntimeView(navigationContext);
        }

        protected virtual void SetRuntimeView(NavigationContext navigationContext)
        {
            // The group and format are set before Refresh so that the reload queries the right
            // group.
            _groupId = navigationContext.Parameters["GroupID"];
            // Upper-cased so that "h" and "H" are treated alike, matching how the views compare
            // the same setting.
            RadioIDEntryFormat = Global.UserConfig.Settings.ASTROMDCEntryFormat.ToUpperInvariant();
            this.Refresh();

            RuntimeInfo.ActiveMainView = "RadioSystemsView";
            // After recording this as the active main view, it publishes the lock request with a
            // null payload.
            EventAggregator.GetEvent<LockSelectedNavigationItemRequestedEvent>().Publish(null);
        }
    }
}
