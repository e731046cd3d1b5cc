namespace Pritatro.CommonCPS.RadioManagement.ASTRODataProfile
{
    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Events;
    using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
    using Microsoft.Practices.Prism.Regions;
    using Pritatro.CommonCPS.RadioManagement.Events;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.RadioManagement.LocalService;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.ResourceRepository;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Windows.Data;

    /// <summary>
    /// The radios of one data profile of a group, whose IP fields are edited in place; the group
    /// and the profile come from the navigation parameters.
    /// </summary>
    [Export]
    public class DataProfileDetailsViewModel : CachedTableViewModelBase<AstroDataProfile>
    {
        private String groupID;
        private String dataProfileID;
        private String profileName;

        [ImportingConstructor]
        public DataProfileDetailsViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, ViewNames.DataProfileDetailsView)
        {
            ShowRadioDetailsDialogRequest = new InteractionRequest<RadioJobsViewModel>();
            ShowDetailsCommand = new DelegateCommand<AstroDataProfile>(ShowRadioDetail);
            EnterEditModeCommand = new DelegateCommand(() => { });
            CellFillEndedCommand = new DelegateCommand(() => RadioCache.Instance.Clear());
        }

        public InteractionRequest<RadioJobsViewModel> ShowRadioDetailsDialogRequest { get; private set; }

        public DelegateCommand EnterEditModeCommand { get; set; }
        public DelegateCommand CellFillEndedCommand { get; set; }

        protected override ICollectionView GetItems()
        {
            return CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetRadiosByProfile(groupID, dataProfileID, profileName));
        }

        protected override void SaveItem(object[] parameters)
        {
            try
            {
                ServiceProxy.CommandHandler.SaveASTRODataProfileCommand.Execute(parameters);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true, true);
                throw;
            }
        }

        private void ShowRadioDetail(AstroDataProfile dataProfile)
        {
            try
            {
                var radioDetails = ServiceProxy.LocalService.GetRadioDetails(dataProfile.DeviceID.Value, false);
                ShowRadioDetailsDialogRequest.Raise(new RadioJobsViewModel(EventAggregator, ServiceProxy.CommandHandler, radioDetails) { Title = Resources.RMC_Title_ViewRadioDetails });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true, false);
            }
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            groupID = navigationContext.Parameters[ParameterKeys.GroupID];
            dataProfileID = navigationContext.Parameters[ParameterKeys.DataProfileID];
            profileName = navigationContext.Parameters[ParameterKeys.Name];

            Refresh();

            NavigationHelper.AppendInfoToNavigationPath(profileName);
            RuntimeInfo.ActiveMainView = ViewNames.DataProfileDetailsView;
            EventAggregator.GetEvent<LockSelectedNavigationItemRequestedEvent>().Publish(null);
        }
    }
}
