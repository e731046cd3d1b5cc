/*
 * View model for the data profiles of a single radio. The radio id arrives as a navigation
 * parameter and drives GetItems. Edits are saved through the shared save command. The details
 * command opens a popup listing the radio's historical jobs. On arrival the serial number is added
 * to the navigation path, and navigation item selection is locked through an event.
 */
namespace Pritatro.CommonCPS.RadioManagement.ASTRODataProfile
{
    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Events;
    using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
    using Microsoft.Practices.Prism.Regions;
    using Pritatro.CommonCPS.RadioManagement.Events;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.ResourceRepository;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Windows.Data;

    [Export]
    public class RadioDetailsViewModel : CachedTableViewModelBase<AstroDataProfile>
    {
        /// <summary>
        /// Taken from the RadioID navigation parameter. It is null until the first navigation.
        /// </summary>
        private String radioID;

        #region Construction

        [ImportingConstructor]
        public RadioDetailsViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, ViewNames.DP_RadioDetailsView)
        {
            // The view responds to this request to show the jobs popup. Each raise carries a new
            // RadioJobsViewModel.
            ShowRadioDetailsDialogRequest = new InteractionRequest<RadioJobsViewModel>();
            ShowDetailsCommand = new DelegateCommand<AstroDataProfile>(ShowRadioDetail);
            EnterEditModeCommand = new DelegateCommand(() => { });
        }

        #endregion

        public InteractionRequest<RadioJobsViewModel> ShowRadioDetailsDialogRequest { get; private set; }

        public DelegateCommand EnterEditModeCommand { get; set; }

        #region ViewModelBase Members

        protected override ICollectionView GetItems()
        {
            // Loads the profiles for the radio id stored by OnNavigatedTo.
            return CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetProfileInfosbyRadio(radioID));
        }

        protected override void SaveItem(object[] parameters)
        {
            try
            {
                ServiceProxy.CommandHandler.SaveASTRODataProfileCommand.Execute(parameters);
            }
            catch (Exception ex)
            {
                // Errors are reported and rethrown, so the save caller still observes the failure.
                ExceptionHandler.Receive(ex, true, true);
                throw;
            }
        }

        #endregion

        #region private

        private void ShowRadioDetail(AstroDataProfile dataProfile)
        {
            try
            {
                // DeviceID.Value throws when the profile has no device id. That exception is
                // caught below and reported like other failures.
                var radioDetails = ServiceProxy.LocalService.GetRadioDetails(dataProfile.DeviceID.Value, false);
               
                ShowRadioDetailsDialogRequest.Raise(new RadioJobsViewModel(EventAggregator, ServiceProxy.CommandHandler, radioDetails) { Title = Resources.RMC_Title_ViewRadioDetails });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true, false);
            }
        }

        #endregion

        #region NavigationAware

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            // Must be set before Refresh, because GetItems reads radioID.
            radioID = navigationContext.Parameters[ParameterKeys.RadioID];

            Refresh();

            // The serial number sent by the list views is shown as an extra step in the navigation
            // path.
            NavigationHelper.AppendInfoToNavigationPath(navigationContext.Parameters["SerialNumber"]);

            // Set ActiveMainView
            RuntimeInfo.ActiveMainView = ViewNames.DP_RadioDetailsView;

            // Publishes with a null payload. The event itself requests that the selected
            // navigation item be locked while details are open.
            EventAggregator.GetEvent<LockSelectedNavigationItemRequestedEvent>().Publish(null);
        }

        #endregion
    }
}
