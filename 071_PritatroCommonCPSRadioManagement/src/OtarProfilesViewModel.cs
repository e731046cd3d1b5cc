/*
 * Lists the OTAR profile summaries of one group in a cached table and opens the details view for a
 * chosen row. Navigation supplies the group through the GroupID parameter, which OnNavigatedTo
 * stores before calling Refresh. ShowDetails, bound to ShowDetailsCommand, passes that same group
 * on together with the row's key values.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using CachedTableViewModelBase = Pritatro.CommonCPS.RadioManagement.Infrastructure.CachedTableViewModelBase<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfileInfo>;


namespace Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile
{
    [Export]
    public class OtarProfilesViewModel : CachedTableViewModelBase
    {
        #region Fields

        /// <summary>
        /// Group key from the GroupID navigation parameter; it stays null until the first
        /// navigation arrives.
        /// </summary>
        private string groupID;

        #endregion

        #region Constructors

        [ImportingConstructor]
        public OtarProfilesViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            this.ShowDetailsCommand = new DelegateCommand<ASTROOtarProfileInfo>(this.ShowDetails);
        }

        #endregion

        #region Methods

        private void ShowDetails(ASTROOtarProfileInfo profile)
        {
            // Each entry is a "name=value" string. Values are URL-encoded so that a name holding
            // characters such as '&' or '=' cannot split into extra parameters. The profile must
            // not be null, because its members are read directly.
            IList<string> navigationParameters = new List<string>();
            navigationParameters.Add("GroupID=" + this.UrlEncode(this.groupID));
            navigationParameters.Add("OtarProfileName=" + this.UrlEncode(profile.OtarProfileName));
            navigationParameters.Add("IndependentList=" + this.UrlEncode(profile.IndependentList.ToString()));
            navigationParameters.Add("OtarID=" + this.UrlEncode(profile.OtarID.ToString()));
            NavigationHelper.Go("ASTRO_OtarProfileDetailsView", navigationParameters);
        }

        protected override ICollectionView GetItems()
        {
            // The default collection view is the one WPF keeps for that collection, so every
            // binding to it shares its sorting and filtering.
            return CollectionViewSource.GetDefaultView(this.ServiceProxy.LocalService.GetASTROOtarProfileInfos(this.groupID));
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            // Stored before Refresh so that any reload through GetItems uses the group just
            // navigated to.
            this.groupID = navigationContext.Parameters["GroupID"];
            this.Refresh();
            Global.RuntimeInfo.ActiveMainView = "ASTRO_OtarProfilesView";
        }

        #endregion
    }
}
