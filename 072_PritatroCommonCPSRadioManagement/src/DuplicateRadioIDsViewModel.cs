/*
 * View model for the duplicate radio IDs grid, built on RadioSystemsViewModel under the view name
 * DuplicateRadioIDsView. When the runtime view is set, it stores the GroupID parameter and loads
 * the saved RadioID entry format upper-cased. It then refreshes, which pulls the group's duplicate
 * radios through GetItems, records itself as the active main view, and publishes a request to lock
 * the selected navigation item.
 */
using System.ComponentModel;
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Microsoft.Practices.Prism.Modularity;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Converters;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Windows;
using System.Windows.Data;
using System;
using Pritatro.CommonCPS.RadioManagement.LocalService;

namespace Pritatro.CommonCPS.RadioManagement.ASTROSystem
{
    [Export]
    public class DuplicateRadioIDsViewModel : RadioSystemsViewModel
    {
        [ImportingConstructor]
        public DuplicateRadioIDsViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, "DuplicateRadioIDsView")
        {
            this.InitializeCommands();
        }

        protected override void SetRuntimeView(NavigationContext navigationContext)
        {
            // Stored before Refresh because GetItems passes it to the local service.
            _groupId = navigationContext.Parameters["GroupID"];

            RadioIDEntryFormat = UserConfig.Settings.ASTROMDCEntryFormat.ToUpperInvariant();

            Refresh();

            RuntimeInfo.ActiveMainView = "DuplicateRadioIDsView";
            EventAggregator.GetEvent<LockSelectedNavigationItemRequestedEvent>().Publish(null);
        }

        protected override ICollectionView GetItems()
        {
            // Builds the default view over whatever collection the service returns for the stored
            // group.
            return CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetASTROSystemsDuplicateRadios(_groupId));
        }
    }
}
