using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using Microsoft.Practices.Prism.MefExtensions;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement;
using Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.ServiceLocation;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.TELTERAHomeSetEditor;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The TELTERA home set list (094) against the server stand-in, and the home set editor (095)
    /// under the TELTERA family, whose command handler the service proxy makes on first use.
    /// </summary>
    public class RadioManagementHomeSetTests
    {
        // A home set the server keeps shows in the list navigated to, with the counts of its panels.
        [Fact]
        public void NavigatingToTheHomeSetListShowsTheServersHomeSets()
        {
            ProductFamily family = RuntimeInfo.ProductFamily;
            RuntimeInfo.ProductFamily = ProductFamily.TELTERA;
            try
            {
                RadioManagementLocalServiceTests.UiThreadHere();
                RadioManagementLocalServiceTests.Connected("127.0.0.1", "secret");
                LocalServiceProxy.GetInstance().UpdateLocalService();
                IPBBDenaliLocalService localService = (IPBBDenaliLocalService)LocalServiceProxy.GetInstance().LocalService;
                Assert.True(((ILocalService)localService).Connect(false), RuntimeInfo.ConnectionFailureReason.ToString());
                string name = "Patrol " + Guid.NewGuid().ToString("N").Substring(0, 6);
                localService.NewTELTERAHomeSet(new TELTERAHomeSet { PackageName = name, HomeLayout = "2 Panels, 5 Widgets", Activities = "0 Panels, 0 Widgets" });

                var list = new Pritatro.CommonCPS.RadioManagement.TELTERAHomeSet.MainViewModel(new EventAggregator());
                list.OnNavigatedTo(new NavigationContext(new Uri("TELTERAHomeSetMainView", UriKind.Relative)));

                Func<PBBUIHomeSet> shown = () => list.Items == null ? null : list.Items.Cast<PBBUIHomeSet>().FirstOrDefault(h => h.Name == name);
                Assert.True(RadioManagementLocalServiceTests.PumpUntil(() => shown() != null), "home set not listed");
                Assert.Equal("2 Panels, 5 Widgets", shown().HomeLayout);
                Assert.Equal(name, shown().ActivitySetName);
            }
            finally
            {
                RuntimeInfo.ProductFamily = family;
                LocalServiceProxy.GetInstance().UpdateLocalService();
            }
        }

        // The designer edits a copy of the home set's activity set: saving is offered once the
        // copy differs, and discarding brings the saved set back.
        [Fact]
        public void TheEditorOffersSavingOnlyForAnEditedSetAndDiscardBringsTheSavedSetBack()
        {
            ProductFamily family = RuntimeInfo.ProductFamily;
            System.Reflection.FieldInfo handler = typeof(ServiceProxy).GetField("commandHandler", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            RuntimeInfo.ProductFamily = ProductFamily.TELTERA;
            handler.SetValue(ServiceProxy.GetInstance(), null);
            try
            {
                var aggregator = new EventAggregator();
                var editor = new MainViewModel(aggregator);
                var set = new ActivitySet
                {
                    Name = "Patrol",
                    HomeLayout = new HomeLayout { Name = "Home", LstHLPanel = new List<HLPanel> { new HLPanel { Name = "Main", pagenum = "1" } } },
                    Activities = new Activities { LstActivity = new List<Activity>() }
                };
                var homeSet = new PBBUIHomeSet(new TELTERAHomeSetPackageSummary { PackageName = "Patrol" });
                aggregator.GetEvent<ReloadHomeSetRequestedEvent>().Publish(new object[] { set, homeSet });
                Assert.False(editor.SaveCommand.CanExecute());
                Assert.False(editor.DiscardCommand.CanExecute());

                editor.CurrentActivitySet.HomeLayout.LstHLPanel[0].Name = "Map";
                aggregator.GetEvent<ActivityItemSelectedEvent>().Publish(null);
                Assert.True(editor.SaveCommand.CanExecute());
                Assert.True(editor.SaveAsCommand.CanExecute());
                Assert.True(editor.DiscardCommand.CanExecute());
                Assert.Equal("Main", set.HomeLayout.LstHLPanel[0].Name);

                aggregator.GetEvent<DiscardHomeSetEvent>().Publish(null);
                Assert.Equal("Main", editor.CurrentActivitySet.HomeLayout.LstHLPanel[0].Name);
                Assert.False(editor.SaveCommand.CanExecute());
            }
            finally
            {
                RuntimeInfo.ProductFamily = family;
                handler.SetValue(ServiceProxy.GetInstance(), null);
            }
        }

        // A new home set gets two panels from Add Panel and loses the first chosen to Delete Panel;
        // saved, it is listed again with its activity set and opens with the panel kept.
        [Fact]
        public void PanelsAddedAndDeletedInTheEditorAreSavedAndOpenAgain()
        {
            ProductFamily family = RuntimeInfo.ProductFamily;
            System.Reflection.FieldInfo handler = typeof(ServiceProxy).GetField("commandHandler", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            RuntimeInfo.ProductFamily = ProductFamily.TELTERA;
            handler.SetValue(ServiceProxy.GetInstance(), null);
            string directory = Environment.CurrentDirectory;
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            try
            {
                // The event aggregator the bootstrapper exports through the service locator.
                var aggregator = new EventAggregator();
                var container = new CompositionContainer();
                container.ComposeExportedValue<IEventAggregator>(aggregator);
                ServiceLocator.SetLocatorProvider(() => new MefServiceLocatorAdapter(container));
                RadioManagementLocalServiceTests.UiThreadHere();
                RadioManagementLocalServiceTests.Connected("127.0.0.1", "secret");
                LocalServiceProxy.GetInstance().UpdateLocalService();
                IPBBDenaliLocalService localService = (IPBBDenaliLocalService)LocalServiceProxy.GetInstance().LocalService;
                Assert.True(((ILocalService)localService).Connect(false), RuntimeInfo.ConnectionFailureReason.ToString());
                string name = "Patrol " + Guid.NewGuid().ToString("N").Substring(0, 6);
                localService.NewTELTERAHomeSet(new TELTERAHomeSet { PackageName = name, HomeLayout = "0 Panels, 0 Widgets", Activities = "0 Panels, 0 Widgets" });
                var list = new Pritatro.CommonCPS.RadioManagement.TELTERAHomeSet.MainViewModel(aggregator);
                var editor = new MainViewModel(aggregator);
                Func<PBBUIHomeSet> shown = () => list.Items == null ? null : list.Items.Cast<PBBUIHomeSet>().FirstOrDefault(h => h.Name == name);
                Action open = () =>
                {
                    list.OnNavigatedTo(new NavigationContext(new Uri("TELTERAHomeSetMainView", UriKind.Relative)));
                    Assert.True(RadioManagementLocalServiceTests.PumpUntil(() => shown() != null), "home set not listed");
                    aggregator.GetEvent<ReloadHomeSetRequestedEvent>().Publish(new object[] { shown().ActivitySetName, shown() });
                };
                open();

                editor.AddPanelCommand.Execute();
                ActivityBase first = editor.SelectedItem;
                editor.AddPanelCommand.Execute();
                aggregator.GetEvent<ActivityItemSelectedEvent>().Publish(first);
                editor.DeletePanelCommand.Execute();
                Assert.False(editor.DeletePanelCommand.CanExecute());
                // The signing reads privkey.pem from the working folder.
                Environment.CurrentDirectory = folder;
                RadioManagementFoundationTests2.WritePemKey("privkey.pem", "PRIVATE_KEY_PASSWORD");
                Assert.True(editor.SaveCommand.CanExecute());
                editor.SaveCommand.Execute();
                Environment.CurrentDirectory = directory;

                open();
                Assert.Equal(new[] { "Panel 2/1" }, editor.CurrentActivitySet.HomeLayout.LstHLPanel.Select(p => p.Name + "/" + p.pagenum));
            }
            finally
            {
                Environment.CurrentDirectory = directory;
                Directory.Delete(folder, true);
                RuntimeInfo.ProductFamily = family;
                LocalServiceProxy.GetInstance().UpdateLocalService();
                handler.SetValue(ServiceProxy.GetInstance(), null);
            }
        }

        // A home set whose Name cell is committed with the name it has keeps it, with no
        // duplicate-name error.
        [Fact]
        public void AHomeSetsNameCommittedUnchangedIsKept()
        {
            ProductFamily family = RuntimeInfo.ProductFamily;
            RuntimeInfo.ProductFamily = ProductFamily.TELTERA;
            try
            {
                RadioManagementLocalServiceTests.Connected("127.0.0.1", "secret");
                LocalServiceProxy.GetInstance().UpdateLocalService();
                IPBBDenaliLocalService localService = (IPBBDenaliLocalService)LocalServiceProxy.GetInstance().LocalService;
                Assert.True(((ILocalService)localService).Connect(false), RuntimeInfo.ConnectionFailureReason.ToString());
                string name = "Patrol " + Guid.NewGuid().ToString("N").Substring(0, 6);
                localService.NewTELTERAHomeSet(new TELTERAHomeSet { PackageName = name, HomeLayout = "0 Panels, 0 Widgets", Activities = "0 Panels, 0 Widgets" });
                PBBUIHomeSet homeSet = localService.ListTELTERAHomeSets().Single(h => h.Name == name);
                var commands = (TELTERADenaliCommonCommandHandler)CommandHandlerFactory.GetCommandHandlerInstance;

                var edited = (PBBUIHomeSet)commands.TELTERAEditHomeSetColumnCommand.Execute(homeSet, "Name", name);
                Assert.Equal(name, edited.Name);
            }
            finally
            {
                RuntimeInfo.ProductFamily = family;
                LocalServiceProxy.GetInstance().UpdateLocalService();
            }
        }

        // An edited home set whose signing fails (the working folder's key is sealed with another
        // password) is not reported saved, and the editor is not reloaded as if it were.
        [Fact]
        public void AHomeSetWhoseSigningFailsIsNotReportedSaved()
        {
            ProductFamily family = RuntimeInfo.ProductFamily;
            RuntimeInfo.ProductFamily = ProductFamily.TELTERA;
            string directory = Environment.CurrentDirectory;
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            try
            {
                var aggregator = new EventAggregator();
                var container = new CompositionContainer();
                container.ComposeExportedValue<IEventAggregator>(aggregator);
                ServiceLocator.SetLocatorProvider(() => new MefServiceLocatorAdapter(container));
                bool reloaded = false;
                aggregator.GetEvent<ReloadHomeSetRequestedEvent>().Subscribe(p => reloaded = true, ThreadOption.PublisherThread, true, null);
                Func<string, ActivitySet> set = panel => new ActivitySet
                {
                    Name = "Patrol",
                    HomeLayout = new HomeLayout { Name = "Home", LstHLPanel = new List<HLPanel> { new HLPanel { Name = panel, pagenum = "1" } } },
                    Activities = new Activities { LstActivity = new List<Activity>() }
                };
                ActivitySet edited = set("Map"), saved = set("Main");
                var homeSet = new PBBUIHomeSet(new TELTERAHomeSetPackageSummary { PackageName = "Patrol" });
                var commands = (TELTERADenaliCommonCommandHandler)CommandHandlerFactory.GetCommandHandlerInstance;
                Environment.CurrentDirectory = folder;
                RadioManagementFoundationTests2.WritePemKey("privkey.pem", "another password");

                Assert.ThrowsAny<Exception>(() => commands.TELTERAPrepareSaveHomeSetCommand.Execute(edited, saved, homeSet));
                Assert.False(reloaded);
            }
            finally
            {
                Environment.CurrentDirectory = directory;
                Directory.Delete(folder, true);
                RuntimeInfo.ProductFamily = family;
            }
        }
    }
}
