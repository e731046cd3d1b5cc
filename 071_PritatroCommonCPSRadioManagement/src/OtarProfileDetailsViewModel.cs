/*
 * View model for the radios attached to one OTAR profile within a group. On navigation it reads
 * GroupID, OtarProfileName and IndependentList into the query info, refreshes the items, extends
 * the navigation path, records the active view and publishes a lock request. GetItems clears the
 * radio cache and queries the local service. SaveItem runs the save command and reports and
 * rethrows failures. A fill start clears the radio cache, and a fill end asks the local service to
 * refresh the selected items.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Windows.Data;

using Infragistics.Windows.DataPresenter;

using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.Regions;

using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;


namespace Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile
{
    /// <summary>
    /// View model for OTAR profile details view
    /// </summary>
    [Export]
    public class OtarProfileDetailsViewModel : CachedTableViewModelBase<UIModels.ASTROOtarProfile>
    {
        #region Fields

        /// <summary>
        /// A single instance is reused, and its fields are overwritten on each navigation.
        /// </summary>
        private ASTROOtarProfileInfo otarProfileInfo = new ASTROOtarProfileInfo();
        private string groupID;
        private string otarProfileName;
        #endregion

        #region ImportingConstructor
        [ImportingConstructor]
        public OtarProfileDetailsViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, "ASTRO_OtarProfileDetailsView")
        {
            ShowRadioDetailsDialogRequest = new InteractionRequest<RadioJobsViewModel>();
            ShowDetailsCommand = new DelegateCommand<UIModels.ASTROOtarProfile>(ShowRadioDetail);
            // Executing this command does nothing.
            EnterEditModeCommand = new DelegateCommand(() =>
            {
            });
            CellFillStartedCommand = new DelegateCommand(CellFillStarted);
            CellFillEndedCommand = new DelegateCommand(CellFillEnded);
        }
        #endregion

        #region Properties

        public InteractionRequest<RadioJobsViewModel> ShowRadioDetailsDialogRequest { get; private set; }

        public DelegateCommand EnterEditModeCommand { get; set; }

        public DelegateCommand CellFillStartedCommand { get; set; }

        public DelegateCommand CellFillEndedCommand { get; set; }
        #endregion

        #region Implementation of TableViewModelBase<ASTROOtarProfile>
        protected override ICollectionView GetItems()
        {
            // The radio cache is cleared before every query, so cached entries never outlive a
            // reload.
            RadioCache.Instance.Clear();
            IList otarProfiles = this.ServiceProxy.LocalService.GetASTRORadiosByOtarProfile(groupID, otarProfileInfo);
            // Wraps the returned list in its default collection view.
            return CollectionViewSource.GetDefaultView(otarProfiles);
        }

        protected override void SaveItem(Object[] parameters)
        {
            try
            {
                this.ServiceProxy.CommandHandler.SaveASTROOTARProfileCommand.Execute(parameters);
            }
            catch (Exception ex)
            {
                // Reported and then rethrown, so the base class still sees that the save failed.
                ExceptionHandler.Receive(ex, true, true);
                throw;
            }
        }
        #endregion

        #region Private Functions
        private void ShowRadioDetail(UIModels.ASTROOtarProfile otarProfile)
        {
            try
            {
                // Loads this row's radio details and shows them in a dialog. Any failure is
                // reported without rethrowing.
                RadioDetails radioDetails = ServiceProxy.LocalService.GetRadioDetails(otarProfile.RadioID.Value, false);
                ShowRadioDetailsDialogRequest.Raise(new RadioJobsViewModel(EventAggregator, ServiceProxy.CommandHandler, radioDetails)
                    { Title = Resources.RMC_Title_ViewRadioDetails });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true, false);
            }
        }

        private void CellFillStarted()
        {
            // The cache is cleared at the start of a fill, before any cells are set.
            RadioCache.Instance.Clear();
        }

        private void CellFillEnded()
        {
            // After a fill ends, the currently selected items are passed to the local service to
            // be refreshed.
            ServiceProxy.LocalService.RefreshASTROOtarProfilesForFillUpDown(SelectedItems);
        }

        #endregion

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);

            // The parameters are stored before Refresh, so GetItems queries with this navigation's
            // group and profile.
            this.groupID = navigationContext.Parameters["GroupID"];
            this.otarProfileName = navigationContext.Parameters["OtarProfileName"];

            otarProfileInfo.OtarProfileName = otarProfileName;
            // Boolean.Parse throws if IndependentList is missing or is not "True" or "False".
            otarProfileInfo.IndependentList = Boolean.Parse(navigationContext.Parameters["IndependentList"]);

            Refresh();
            NavigationHelper.AppendInfoToNavigationPath(otarProfileName);
            RuntimeInfo.ActiveMainView = "ASTRO_OtarProfileDetailsView";
            // Published with a null payload.
            EventAggregator.GetEvent<LockSelectedNavigationItemRequestedEvent>().Publish(null);

        }
    }
}
