/*
 * Backs the details view for one group and system. OnNavigatedTo reads GroupID, SystemID and Name
 * from the navigation parameters, sets the radio ID entry format from user settings and then calls
 * Refresh. GetItems builds the item view from the local service using the stored IDs, so they are
 * set before Refresh is called. Commands bound by the view open a radio-details dialog for a row,
 * switch the radio ID entry format, and clear the shared RadioCache when a cell fill ends.
 * SaveItem passes edits to the service command handler.
 */
using System;
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ASTROSystem
{
    [Export]
    public class SystemDetailsViewModel : CachedTableViewModelBase<AstroSystem>
    {
        /// <summary>
        /// Set in OnNavigatedTo and used by GetItems as the query key; null until the view is first
        /// navigated to.
        /// </summary>
        private string _groupID;
        private string _systemID;

        private string _radioIdEntryFormat;

        /// <summary>
        /// Holds the upper-cased format taken from user settings on navigation, or whatever string
        /// the change command passes; change notification is raised only when the value actually
        /// differs.
        /// </summary>
        public string RadioIDEntryFormat
        {
            get { return _radioIdEntryFormat; }
            set
            {
                if (_radioIdEntryFormat != value)
                {
                    _radioIdEntryFormat = value;
                    RaisePropertyChanged(() => RadioIDEntryFormat);
                }
            }
        }

        public InteractionRequest<RadioJobsViewModel> ShowRadioDetailsDialogRequest { get; private set; }

        public DelegateCommand EnterEditModeCommand { get; set; }
        public DelegateCommand<string> ChangeRadioIDEntryFormatCommand { get; set; }
        public DelegateCommand CellFillEndedCommand { get; set; }

        [ImportingConstructor]
        public SystemDetailsViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, "SystemDetailsView")
        {
            ShowRadioDetailsDialogRequest = new InteractionRequest<RadioJobsViewModel>();
            ShowDetailsCommand = new DelegateCommand<AstroSystem>(ShowRadioDetail);
            EnterEditModeCommand = new DelegateCommand(() => { });
            ChangeRadioIDEntryFormatCommand = new DelegateCommand<string>(ChangeRadioIDEntryFormat);
            CellFillEndedCommand = new DelegateCommand(CellFillEnded);
        }


        protected override System.ComponentModel.ICollectionView GetItems()
        {
            // Wraps the returned collection in its default collection view, so sorting or
            // filtering applied through that view is shared by every binding to the same
            // collection.
            return System.Windows.Data.CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetRadioInfosBySystem(_groupID, _systemID));
        }

        protected override void SaveItem(object[] parameters)
        {
            try
            {
                ServiceProxy.CommandHandler.SaveASTROSystemCommand.Execute(parameters);
            }
            catch (Exception exp)
            {
                // Reports the failure, then rethrows so the caller still sees the save fail.
                ExceptionHandler.Receive(exp, true, true);
                throw;
            }
        }

        private void ShowRadioDetail(AstroSystem system)
        {
            try
            {
                // DeviceID is nullable; for a row without one, .Value throws, and the catch below
                // handles it instead of a dialog opening.
                var radioDetails = ServiceProxy.LocalService.GetRadioDetails(system.DeviceID.Value, false);

                ShowRadioDetailsDialogRequest.Raise(new RadioJobsViewModel(EventAggregator, ServiceProxy.CommandHandler, radioDetails)
                {
                    Title = ResourceRepository.Resources.RMC_Title_ViewRadioDetails
                });
            }
            catch (Exception exp)
            {
                ExceptionHandler.Receive(exp, true, false);
            }
        }

        private void ChangeRadioIDEntryFormat(string formatValue)
        {
            RadioIDEntryFormat = formatValue;

            // Each row raises a RadioID change so bindings re-read that property after the format
            // switch; the cast throws if Items holds anything other than AstroSystem.
            foreach (AstroSystem astro in Items)
            {
                astro.InvokeRaisePropertyChanged("RadioID");
            }
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);

            // Both IDs must be stored before Refresh, since GetItems queries with them.
            _groupID = navigationContext.Parameters["GroupID"];
            _systemID = navigationContext.Parameters["SystemID"];

            RadioIDEntryFormat = UserConfig.Settings.ASTROMDCEntryFormat.ToUpperInvariant();
            Refresh();

            NavigationHelper.AppendInfoToNavigationPath(navigationContext.Parameters["Name"]);

            RuntimeInfo.ActiveMainView = "SystemDetailsView";

            EventAggregator.GetEvent<LockSelectedNavigationItemRequestedEvent>().Publish(null);
        }

        private void CellFillEnded()
        {
            // Empties the shared RadioCache instance, so later lookups cannot reuse entries cached
            // before the fill.
            RadioCache.Instance.Clear();
        }
    }
}
