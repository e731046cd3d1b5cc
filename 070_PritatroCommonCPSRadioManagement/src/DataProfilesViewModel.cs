namespace Pritatro.CommonCPS.RadioManagement.ASTRODataProfile
{
    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Events;
    using Microsoft.Practices.Prism.Regions;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Windows.Data;

    /// <summary>
    /// The data profiles of a group, each with the number of its radios (FilterOption.DataProfiles).
    /// </summary>
    [Export]
    public class DataProfilesViewModel : CachedTableViewModelBase<ASTROProfileInfo>
    {
        private String groupID;

        [ImportingConstructor]
        public DataProfilesViewModel(IEventAggregator eventAggregator) : base(eventAggregator)
        {
            ShowDetailsCommand = new DelegateCommand<ASTROProfileInfo>(ShowDetails);
        }

        protected override ICollectionView GetItems()
        {
            return CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetASTROProfileInfos(groupID));
        }

        /// <summary>
        /// Opens the radios of the profile, with the parameters the data-profile list gives.
        /// </summary>
        private void ShowDetails(ASTROProfileInfo info)
        {
            var navigationParameters = new List<String>();
            navigationParameters.Add(ParameterKeys.GroupID + "=" + UrlEncode(groupID));
            navigationParameters.Add(ParameterKeys.DataProfileID + "=" + UrlEncode(info.CustomID));
            navigationParameters.Add(ParameterKeys.Name + "=" + UrlEncode(info.ProfileName));

            NavigationHelper.Go(ViewNames.DataProfileDetailsView, navigationParameters);
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            groupID = navigationContext.Parameters[ParameterKeys.GroupID];

            Refresh();

            RuntimeInfo.ActiveMainView = ViewNames.DataProfilesView;
        }
    }
}
