/*
 * Shows the OTAR profile rows of one radio, chosen by the RadioID navigation parameter, in a
 * cached table that can be edited and saved. Opening a row raises a popup request carrying a
 * RadioJobsViewModel built from the radio's details, including its historical jobs. Two commands
 * bracket each range fill in the grid. The start command clears the shared radio cache, and the
 * end command asks the local service to refresh the selected rows. Reloading through GetItems also
 * clears that cache first.
 */
#region

using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.ResourceRepository;
using CachedTableViewModelBase = Pritatro.CommonCPS.RadioManagement.Infrastructure.CachedTableViewModelBase<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfile>;
using NavigationHelper = Pritatro.CommonCPS.RadioManagement.Infrastructure.NavigationHelper;

#endregion

namespace Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile
{
    [Export]
    public class RadioDetailsViewModel : CachedTableViewModelBase
    {
        #region Constructors

        [ImportingConstructor]
        public RadioDetailsViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, "ASTRO_RadioDetailsView")
        {
            ShowRadioDetailsDialogRequest = new InteractionRequest<RadioJobsViewModel>();
            ShowDetailsCommand = new DelegateCommand<UIModels.ASTROOtarProfile>(ShowRadioDetail);
            // Executes an empty action.
            EnterEditModeCommand = new DelegateCommand(() => { });
            CellFillStartedCommand = new DelegateCommand(CellFillStarted);
            CellFillEndedCommand = new DelegateCommand(CellFillEnded);
        }

        #endregion

        #region Methods

        protected override ICollectionView GetItems()
        {
            // Empties the radio cache before each reload, the same step CellFillStarted takes
            // before a fill.
            LocalService.RadioCache.Instance.Clear();
            return CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetASTROOtarProfileInfosbyRadio(radioID));
        }

        /// <summary>
        /// Reports the failure and then rethrows it, so the caller of SaveItem still sees the save
        /// as failed.
        /// </summary>
        protected override void SaveItem(object[] parameters)
        {
            try
            {
                ServiceProxy.CommandHandler.SaveASTROOTARProfileCommand.Execute(parameters);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true, true);
                throw;
            }
        }

        private void ShowRadioDetail(UIModels.ASTROOtarProfile otarProfile)
        {
            try
            {
                // RadioID is nullable. Reading Value on a row with no radio throws
                // InvalidOperationException, which the catch below reports instead of letting it
                // escape the command.
                RadioDetails detail = ServiceProxy.LocalService.GetRadioDetails(otarProfile.RadioID.Value, false);

                this.ShowRadioDetailsDialogRequest.Raise(
                    new RadioJobsViewModel(EventAggregator, ServiceProxy.CommandHandler, detail)
                    {
                        Title = Resources.RMC_Title_ViewRadioDetails
                    });
            }
            catch (Exception ex)
            {
                // Failures are reported and swallowed. If the details lookup throws, Raise is
                // never reached and no popup is requested.
                ExceptionHandler.Receive(ex, true, false);
            }
        }

        private void CellFillStarted()
        {
            LocalService.RadioCache.Instance.Clear();
        }

        private void CellFillEnded()
        {
            // Runs after the fill completes, with whatever rows are selected at that moment.
            ServiceProxy.LocalService.RefreshASTROOtarProfilesForFillUpDown(SelectedItems);
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            // Set before Refresh so the reload through GetItems queries this radio.
            // RadioOtarProfilesViewModel.ShowRadioDetails supplies both RadioID and SerialNumber.
            this.radioID = navigationContext.Parameters["RadioID"];

            Refresh();

            // SerialNumber is used only for the navigation path, not for loading data.
            NavigationHelper.AppendInfoToNavigationPath(navigationContext.Parameters["SerialNumber"]);

            Global.RuntimeInfo.ActiveMainView = "ASTRO_RadioDetailsView";

            // Published with a null payload; the event type alone carries the request.
            EventAggregator.GetEvent<LockSelectedNavigationItemRequestedEvent>().Publish(null);
        }

        #endregion

        #region Properties

        #region Popup related properties

        public InteractionRequest<RadioJobsViewModel> ShowRadioDetailsDialogRequest { get; private set; }

        #endregion

        #region Commands

        public DelegateCommand EnterEditModeCommand { get; set; }

        public DelegateCommand CellFillStartedCommand { get; set; }

        public DelegateCommand CellFillEndedCommand { get; set; }

        #endregion

        #endregion

        #region Fields

        /// <summary>
        /// Radio key from the RadioID navigation parameter; it is null before the first navigation.
        /// </summary>
        private string radioID;
        #endregion
    }

    #region Helper class

    /// <summary>
    /// Popup model that pairs one radio's details with a collection view over its HistoricalJobs.
    /// The detail argument must not be null, because the constructor reads HistoricalJobs from it.
    /// </summary>
    public class RadioJobsViewModel : PopoupViewModelBase
    {
        #region Constructors
        public RadioJobsViewModel(IEventAggregator eventAggregator,
                                  ICommandHandler commandHandler, RadioDetails detail)
            : base(eventAggregator, commandHandler)
        {
            Details = detail;
            Items = CollectionViewSource.GetDefaultView(detail.HistoricalJobs);
        }

        #endregion

        #region Properties

        public RadioDetails Details { get; private set; }

        public ICollectionView Items { get; private set; }

        #endregion
    }
    #endregion
}
