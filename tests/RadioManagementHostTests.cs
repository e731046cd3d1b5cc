using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Windows.Input;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.MefExtensions;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.ServiceLocation;
using Pritatro.CommonCPS.RadioManagement;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Core;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;
using Group = Pritatro.CommonCPS.RadioManagement.UIModels.Group;
using RadiosViewModel = Pritatro.CommonCPS.RadioManagement.Radio.RadiosViewModel;

namespace Tests
{
    /// <summary>
    /// The Radio Management client as the editor's window hosts it: the shell's view model and the
    /// modules composed from the bootstrapper's catalog, signed in to the server stand-in started
    /// in-process. The group pane and the window's buttons are driven as they bind (no view is
    /// drawn).
    /// </summary>
    public class RadioManagementHostTests
    {
        internal static CompositionContainer Hosted()
        {
            RadioManagementLocalServiceTests.UiThreadHere();
            CompositionContainer container = new RadioManagementCoreTests.CatalogBootstrapper().Compose();
            ServiceLocator.SetLocatorProvider(() => new MefServiceLocatorAdapter(container));
            container.GetExportedValue<RadioManagementControlViewModel>();
            ILocalService localService = RadioManagementLocalServiceTests.Connected("127.0.0.1", "secret");
            Assert.True(localService.Connect(false), RuntimeInfo.ConnectionFailureReason.ToString());
            UserConfig.Settings.LastGroup = string.Empty;
            return container;
        }

        internal static RadiosViewModel OpenRadioList()
        {
            // Navigation makes the radio module the active one before it shows the list.
            RuntimeInfo.ActiveMainModule = ModuleNames.Radio;
            RadiosViewModel list = ServiceLocator.Current.GetInstance<RadiosViewModel>();
            list.OnNavigatedTo(new NavigationContext(new Uri("RadiosView", UriKind.Relative)));
            return list;
        }

        internal static int Rows(object viewModel)
        {
            ICollectionView items = (ICollectionView)viewModel.GetType().GetProperty("Items").GetValue(viewModel);
            return items == null ? -1 : items.Cast<object>().Count();
        }

        // The group pane takes the radio list's view model from the container, as GroupsView does;
        // a name typed into a chosen group goes through its rename command to the server, and the
        // pane's groups show it.
        [Fact]
        public void TheGroupPaneListsTheServersGroupsAndRenamesOne()
        {
            Hosted();
            Group added = ServiceContainer.Instance.GroupService.AddGroup(null);
            RadiosViewModel pane = OpenRadioList();

            pane.SelectedNavigationItem = pane.Groups.Single(g => g.ID == added.ID);
            Assert.True(pane.RenameGroupCommand.CanExecute("North"));
            pane.RenameGroupCommand.Execute("North");

            Assert.Equal("North", pane.Groups.Single(g => g.ID == added.ID).Name);
            Assert.Equal("North", ServerAccessor.GetInstance().GetGroups().Single(g => g.Uuid == added.ID).Name);
        }

        // The editor's window binds a button to each of CommandProxy's commands and asks it, with
        // no parameter, whether it can run: Rename Group waits for a group chosen in the pane, and
        // the button then asks the pane to rename that group.
        [Fact]
        public void TheHostsButtonsRunTheClientsCommandsAsTheyAllow()
        {
            CompositionContainer container = Hosted();
            Group added = ServiceContainer.Instance.GroupService.AddGroup(null);
            RadiosViewModel pane = OpenRadioList();
            ICommand button = CommandProxy.GetInstance().PrepareRenameGroupCommand;
            Group renamed = null;
            container.GetExportedValue<IEventAggregator>().GetEvent<RenameGroupRequestedEvent>().Subscribe(g => renamed = g, ThreadOption.PublisherThread, true, null);
            Assert.False(button.CanExecute(null));

            pane.SelectedNavigationItem = pane.Groups.Single(g => g.ID == added.ID);
            Assert.True(button.CanExecute(null));
            button.Execute(null);

            Assert.Equal(added.ID, renamed.ID);
        }

        // The catalogued screens' lists, opened on the group of a radio whose working codeplug has a
        // system, a data and an OTAR profile and which holds a licence, each load its row from the
        // server stand-in; the radio moved to another group is counted there.
        [Fact]
        public void TheCataloguedListsLoadTheirRowsFromTheServer()
        {
            CompositionContainer container = Hosted();
            Group first = ServiceContainer.Instance.GroupService.AddGroup(null);
            Group second = ServiceContainer.Instance.GroupService.AddGroup(null);
            APXCodeplug codeplug = new APXCodeplug { RadioAlias = "Alpha" };
            codeplug.APXRadioSystems.Add(new APXRadioSystem { Uuid = Guid.NewGuid(), SystemName = "North", SystemId = 0x1A2, SystemType = AstroSystemType.TRUNKING, SystemSubType = AstroSystemSubType.Direct });
            codeplug.APXDataProfiles.Add(new APXDataProfile { Uuid = Guid.NewGuid(), Name = "Data", SystemType = 1 });
            codeplug.APXOtarProfiles.Add(new APXOtarProfile { Uuid = Guid.NewGuid(), Profile = "Keys", OtarID = 7 });
            ServiceContainer.Instance.RadioService.AddRadio(new APXRadio { SerialNumber = "SN-H2", ModelNumber = "H98UCF9PW6AN", GroupUuid = first.ID, WorkingCodeplug = codeplug });
            Guid radio = ServerAccessor.GetInstance().GetRadioByDeviceID("SN-H2").Uuid;
            ServerAccessor.GetInstance().RegisterLicenseToRadio(radio, new List<RadioFeature> { new RadioFeature { FeatureName = 12 } }, true, null, Guid.Empty);

            Type[] lists =
            {
                typeof(Pritatro.CommonCPS.RadioManagement.ASTROSystem.RadioSystemsViewModel), typeof(Pritatro.CommonCPS.RadioManagement.ASTROSystem.RadiosViewModel),
                typeof(Pritatro.CommonCPS.RadioManagement.ASTRODataProfile.DataProfilesViewModel), typeof(Pritatro.CommonCPS.RadioManagement.ASTRODataProfile.RadioDataProfilesViewModel),
                typeof(Pritatro.CommonCPS.RadioManagement.ASTRODataProfile.RadiosViewModel), typeof(Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile.OtarProfilesViewModel),
                typeof(Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile.RadioOtarProfilesViewModel), typeof(Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile.RadiosViewModel),
                typeof(Pritatro.CommonCPS.RadioManagement.RadioLicense.FeaturesViewModel), typeof(Pritatro.CommonCPS.RadioManagement.RadioLicense.RadiosViewModel),
            };
            foreach (Type type in lists)
            {
                INavigationAware list = (INavigationAware)container.GetExportedValue<object>(System.ComponentModel.Composition.AttributedModelServices.GetContractName(type));
                list.OnNavigatedTo(new NavigationContext(new Uri("List?GroupID=" + first.ID, UriKind.Relative)));
                Assert.True(RadioManagementLocalServiceTests.PumpUntil(() => Rows(list) == 1), type.FullName);
            }

            RadiosViewModel radios = OpenRadioList();
            radios.SelectedNavigationItem = radios.Groups.Single(g => g.ID == first.ID);
            Assert.True(RadioManagementLocalServiceTests.PumpUntil(() => Rows(radios) == 1));
            CommandHandlerFactory.GetCommandHandlerInstance.MoveDeviceCommand.Execute(radios.Items.Cast<RadioBase>().Single(), null, second);
            Assert.Equal(0, ServiceContainer.Instance.GroupService.GetRadioCount(first.ID, WorkMode.PROGRAMMING));
            Assert.Equal(1, ServiceContainer.Instance.GroupService.GetRadioCount(second.ID, WorkMode.PROGRAMMING));
        }
    }
}
