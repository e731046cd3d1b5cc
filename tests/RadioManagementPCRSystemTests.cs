using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.MefExtensions;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.ServiceLocation;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.PCRSystem;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Xunit;
using Group = Pritatro.CommonCPS.RadioManagement.UIModels.Group;

namespace Tests
{
    /// <summary>
    /// The PCR system module (101) against the server stand-in: its main view model, navigated to,
    /// lists the server's groups and opens the systems of the group used last.
    /// </summary>
    public class RadioManagementPCRSystemTests
    {
        [Fact]
        public void NavigatingToTheModuleListsTheGroupsAndOpensTheLastOne()
        {
            ILocalService localService = RadioManagementLocalServiceTests.Connected("127.0.0.1", "secret");
            Assert.True(localService.Connect(false), RuntimeInfo.ConnectionFailureReason.ToString());
            Group parent = ServiceContainer.Instance.GroupService.AddGroup(null);
            Group child = ServiceContainer.Instance.GroupService.AddGroup(parent.ID);
            UserConfig.Settings.LastGroup = child.ID.ToString();

            var container = new CompositionContainer();
            var aggregator = new EventAggregator();
            container.ComposeExportedValue<IEventAggregator>(aggregator);
            ServiceLocator.SetLocatorProvider(() => new MefServiceLocatorAdapter(container));
            string requested = null;
            aggregator.GetEvent<NavigateToViewRequestedEvent>().Subscribe(view => requested = view);
            RuntimeInfo.ActiveMainModule = "PCRSystem";

            var viewModel = new MainViewModel(aggregator, null);
            viewModel.OnNavigatedTo(new NavigationContext(new Uri("PCRSystemMainView", UriKind.Relative)));

            Assert.Contains(viewModel.NavigationItems, g => g.ID == parent.ID);
            Assert.Contains(viewModel.NavigationItems, g => g.ID == child.ID);
            Assert.Equal(child.ID, viewModel.SelectedNavigationItem.ID);
            Assert.Equal("RadioSystemsView?GroupID=" + child.ID, requested);
        }
    }
}
