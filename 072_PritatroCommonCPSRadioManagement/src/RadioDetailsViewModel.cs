/*
 * View model for one radio's per-system details table, built on CachedTableViewModelBase under the
 * view name S_RadioDetailsView. OnNavigatedTo reads RadioID and SerialNumber from the navigation
 * parameters, restores the saved entry format and refreshes. The refresh queries the local service
 * for that radio's system entries through GetItems. Its commands open a job-history popup for a
 * row, switch the RadioID display format, and clear the radio cache when a cell fill ends; saves
 * go through the command handler.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.ASTROSystem
{
    [Export]
    public class RadioDetailsViewModel : CachedTableViewModelBase<AstroSystem>
    {
        /// <summary>
        /// Set from navigation before Refresh; GetItems reads it, so a refresh before the first
        /// navigation passes null.
        /// </summary>
        private string radioID;

        [ImportingConstructor]
        public RadioDetailsViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, "S_RadioDetailsView")
        {
            // ShowRadioDetail raises this request with a fresh RadioJobsViewModel each time.
            ShowRadioDetailsDialogRequest = new InteractionRequest<RadioJobsViewModel>();
            ShowDetailsCommand = new DelegateCommand<AstroSystem>(this.ShowRadioDetail);
            ChangeRadioIDEntryFormatCommand = new DelegateCommand<string>(this.ChangeRadioIDEntryFormat);
            EnterEditModeCommand = new DelegateCommand(() => { });
            CellFillEndedCommand = new DelegateCommand(CellFillEnded);
        }

        public InteractionRequest<RadioJobsViewModel> ShowRadioDetailsDialogRequest { get; private set; }

        public DelegateCommand<string> ChangeRadioIDEntryFormatCommand { get; set; }

        public DelegateCommand EnterEditModeCommand { get; set; }

        public DelegateCommand CellFillEndedCommand { get; set; }

        protected override ICollectionView GetItems()
        {
            return CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetSystemInfosbyRadio(this.radioID));
        }

        protected override void SaveItem(object[] parameters)
        {
            try
            {
                // Errors are passed to ExceptionHandler and then rethrown, so the caller of
                // SaveItem still sees the failure.
                ServiceProxy.CommandHandler.SaveASTROSystemCommand.Execute(parameters);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true, true);
                throw;
            }
        }

        private void ShowRadioDetail(AstroSystem system)
        {
            try
            {
                RadioDetails detail = ServiceProxy.LocalService.GetRadioDetails(system.DeviceID.Value, false);

                // The popup gets its own view model holding the fetched details and the command
                // handler; it is raised without a callback.
                this.ShowRadioDetailsDialogRequest.Raise(new RadioJobsViewModel(this.EventAggregator, this.ServiceProxy.CommandHandler, detail)
                {
                    Title = Resources.RMC_Title_ViewRadioDetails
                });
            }
            catch (Exception ex)
            {
                // Any failure while fetching details is reported and no dialog is shown; unlike
                // SaveItem, nothing is rethrown.
                ExceptionHandler.Receive(ex, true, false);
            }
        }

        /// <summary>
        /// Setting the format alone does not touch loaded rows, so a RadioID change notification
        /// goes to every item, making their bindings read the value again under the new format.
        /// </summary>
        private void ChangeRadioIDEntryFormat(string formatValue)
        {
            this.RadioIDEntryFormat = formatValue;

            foreach (AstroSystem item in this.Items)
            {
                item.InvokeRaisePropertyChanged("RadioID");
            }
        }

        private void CellFillEnded()
        {
            // Empties the whole shared radio cache, not just this radio's entries, each time the
            // fill-ended command runs.
            RadioCache.Instance.Clear();
        }

        private string radioIdEntryFormat;

        public string RadioIDEntryFormat
        {
            get
            {
                return this.radioIdEntryFormat;
            }

            set
            {
                // Notifies only on a real change, so restoring the same format on navigation
                // raises no event.
                if (this.radioIdEntryFormat != value)
                {
                    this.radioIdEntryFormat = value;
                    RaisePropertyChanged(() => RadioIDEntryFormat);
                }
            }
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            // Base navigation runs first, then the fields that GetItems and the bindings depend on
            // are set before Refresh.
            base.OnNavigatedTo(navigationContext);
            
            this.radioID = navigationContext.Parameters["RadioID"];
            this.RadioIDEntryFormat = UserConfig.Settings.ASTROMDCEntryFormat.ToUpperInvariant();

            this.Refresh();

            // The serial number is added to the displayed navigation path; RadiosViewModel passes
            // it in URL-encoded form.
            NavigationHelper.AppendInfoToNavigationPath(navigationContext.Parameters["SerialNumber"]);
            RuntimeInfo.ActiveMainView = "S_RadioDetailsView";
            this.EventAggregator.GetEvent<LockSelectedNavigationItemRequestedEvent>().Publish(null);
        }
    }
}
