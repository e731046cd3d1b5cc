/*
 * View model for the radios list of one group. The group id comes from the navigation parameters
 * and GetItems reads it to load the radio infos. Selecting a radio navigates to the radio details
 * view. It sends the same RadioID and SerialNumber parameters as the combined view, so both lists
 * open the same details view model.
 */
namespace Pritatro.CommonCPS.RadioManagement.ASTRODataProfile
{
    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Events;
    using Microsoft.Practices.Prism.Regions;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Windows.Data;

    [Export]
    public class RadiosViewModel : CachedTableViewModelBase<ASTROProfileRadioInfo>
    {
        private String groupID;

        #region Construction

        [ImportingConstructor]
        public RadiosViewModel(IEventAggregator eventAggregator) : base(eventAggregator)
        {
            // Assigned to ShowDetailsCommand so the grid's details action navigates instead of
            // opening a popup.
            ShowDetailsCommand = new DelegateCommand<ASTROProfileRadioInfo>(ShowDetails);
        }

        private void ShowDetails(ASTROProfileRadioInfo info)
        {
            var navigationParameters = new List<String>();


            // The radio id uses the info's ID unencoded. The serial number is URL-encoded, and
            // RadioDetailsViewModel later appends it to the navigation path.
            navigationParameters.Add(ParameterKeys.RadioID + "=" + info.ID.ToString());
            navigationParameters.Add("SerialNumber=" + UrlEncode(info.SerialNumber));

            NavigationHelper.Go(ViewNames.DP_RadioDetailsView, navigationParameters);
        }

        #endregion

        #region ViewModelBase Members

        protected override ICollectionView GetItems()
        {
            // Reads the groupID stored by OnNavigatedTo. Before the first navigation it is null.
            return CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetProfileRadioInfos(groupID));
        }

        #endregion

        #region NavigationAware

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            // The group id is stored before Refresh because GetItems depends on it.
            groupID = navigationContext.Parameters[ParameterKeys.GroupID];

            Refresh();

            // Set ActiveMainView
            Global.RuntimeInfo.ActiveMainView = ViewNames.DP_RadiosView;
        }

        #endregion
    }
}
