/*
 * Lists the systems of one group. OnNavigatedTo stores the GroupID parameter and calls Refresh,
 * and GetItems asks the local service for that group's system infos. The ShowDetails command
 * navigates to SystemDetailsView, passing the group, the row's CustomID as SystemID and its system
 * name.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;

using System.Windows.Data;

using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.ASTROSystem
{
    public enum FilterOption
    {
        All,
        Radios,
        Systems,
        DuplicateRadioIDs
    }

    [Export]
    public class SystemsViewModel : CachedTableViewModelBase<ASTROSystemInfo>
    {
        private string _groupID;

        public DelegateCommand ExportAstroSystemToFileCommand { get; }
        public DelegateCommand ImportAstroSystemFromFileCommand { get; }

        [ImportingConstructor]
        public SystemsViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            ShowDetailsCommand = new DelegateCommand<ASTROSystemInfo>(ShowDetails);
            ExportAstroSystemToFileCommand = new DelegateCommand(() => { }, () => { return false; });
            ImportAstroSystemFromFileCommand = new DelegateCommand(() => { }, () => { return false; });
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);

            // Stored before Refresh because GetItems queries with it.
            _groupID = navigationContext.Parameters["GroupID"];

            Refresh();

            RuntimeInfo.ActiveMainView = "SystemsView";
        }

        protected override System.ComponentModel.ICollectionView GetItems()
        {
            return CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetASTROSystemInfos(_groupID));
        }

        private void ShowDetails(ASTROSystemInfo info)
        {
            // Each value is URL-encoded so characters such as '&' or '=' in a name do not break
            // the key=value parameters; the keys match those SystemDetailsViewModel reads on
            // navigation.
            var parameters = new List<string>
            {
                "GroupID=" + UrlEncode(_groupID),
                "SystemID=" + UrlEncode(info.CustomID),
                "Name=" + UrlEncode(info.SystemName)
            };

            NavigationHelper.Go("SystemDetailsView", parameters);
        }
    }
}
