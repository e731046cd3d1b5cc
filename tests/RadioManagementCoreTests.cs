using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.ComponentModel.Composition.ReflectionModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Core;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.Radio;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Radio Management client's start (Core, 080): the bootstrapper's catalog of the modules
    /// and the container over it, as Run builds them before the shell, and its connection to the
    /// server stand-in started in-process.
    /// </summary>
    public class RadioManagementCoreTests
    {
        internal class CatalogBootstrapper : RadioManagementBootstrapper
        {
            public CatalogBootstrapper()
                : base(null)
            {
            }

            public CompositionContainer Compose()
            {
                Logger = CreateLogger();
                AggregateCatalog = CreateAggregateCatalog();
                ConfigureAggregateCatalog();
                Container = CreateContainer();
                ConfigureContainer();
                return Container;
            }
        }

        // MEF leaves out a part whose imports can't all be satisfied, so an export of a part with a
        // missing import is not found. Infrastructure's parts for the older screens (131-133)
        // import the server accessor that their own host exports, and are not counted.
        [Fact]
        public void EveryPartOfTheModulesComposesAndNavigationFindsEachMainView()
        {
            CompositionContainer container = new CatalogBootstrapper().Compose();
            Assembly infrastructure = typeof(RadioManagementInfrastructure).Assembly;

            string[] rejected = container.Catalog.Parts
                .Where(part => ReflectionModelServices.GetPartType(part).Value.Assembly != infrastructure)
                .Where(part => part.ExportDefinitions.Any(export => !container.GetExports(new ContractBasedImportDefinition(
                    export.ContractName, (string)export.Metadata[CompositionConstants.ExportTypeIdentityMetadataName], null,
                    ImportCardinality.ZeroOrMore, false, false, CreationPolicy.Any)).Any()))
                .Select(part => part.ToString()).ToArray();
            Assert.Empty(rejected);

            // ASTROTemplate only names a mode: navigation's templates entry goes to Template. The
            // TELTERA home sets are reached from the resource list and their editor from the list;
            // Radio License's lists and details from its main view, a radio's details and reports
            // from the shell.
            string[] missingViews = typeof(ModuleNames).GetFields()
                .Where(field => field.GetCustomAttribute<ModeAttribute>() != null && field.Name != nameof(ModuleNames.ASTROTemplate))
                .Select(field => (string)field.GetValue(null) + "MainView")
                .Concat(new[] { "HomeView", "TELTERAHomeSetMainView", "TELTERAHomeSetEditorMainView" })
                .Concat(new[] { "RL_LicensesView", "RL_RadiosView", "RL_FeaturesView", "RL_RadiosDetailsView", "RL_FeaturesDetailsView" })
                .Concat(new[] { ViewNames.R_DETAILS_VIEW, ViewNames.R_REPORTS_VIEW })
                .Where(view => !container.GetExports(typeof(object), null, view).Any()).ToArray();
            Assert.Empty(missingViews);
        }

        // The reports view imports its view model, which reads the report resources it hands the
        // report templates.
        [Fact]
        public void TheContainerMakesTheReportsViewModel()
        {
            Assert.NotNull(new CatalogBootstrapper().Compose().GetExportedValue<ReportsViewModel>());
        }

        // A view exported into a region (not under a name) shows only where some view's markup
        // hosts a region of that name: the shell's, or a module's main view.
        [Fact]
        public void EveryRegionAViewIsExportedIntoIsHosted()
        {
            Type[] parts = new CatalogBootstrapper().Compose().Catalog.Parts
                .Select(part => ReflectionModelServices.GetPartType(part).Value).ToArray();
            string[] regions = parts.Select(type => type.GetCustomAttribute<ViewExportAttribute>())
                .Where(export => export != null && export.ViewName == null)
                .Select(export => export.RegionName).Distinct().ToArray();

            // Compiled markup (BAML) keeps an attribute's text after its length.
            string markup = string.Concat(parts.Select(type => type.Assembly).Distinct().SelectMany(Baml));
            Assert.Empty(regions.Where(region => !markup.Contains((char)region.Length + region)));
        }

        private static IEnumerable<string> Baml(Assembly assembly)
        {
            Stream resources = assembly.GetManifestResourceStream(assembly.GetName().Name + ".g.resources");
            if (resources == null)
            {
                yield break;
            }
            using (ResourceReader reader = new ResourceReader(resources))
            {
                foreach (DictionaryEntry entry in reader)
                {
                    MemoryStream baml = new MemoryStream();
                    ((Stream)entry.Value).CopyTo(baml);
                    yield return Encoding.GetEncoding("ISO-8859-1").GetString(baml.ToArray());
                }
            }
        }

        // The shell's handling of a sign-in that is not Manual clears the sign-in's password; the
        // session goes on with the server.
        [Fact]
        public void AfterTheShellHandlesTheSignInTheSessionListsGroups()
        {
            RadioManagementControlViewModel shell = new RadioManagementControlViewModel(new EventAggregator());
            ILocalService localService = RadioManagementLocalServiceTests.Connected("127.0.0.1", "secret");
            Assert.True(localService.Connect(false), RuntimeInfo.ConnectionFailureReason.ToString());

            shell.HandleConnectResults();

            Assert.Equal(0, RuntimeInfo.WorkingSecurePassword.Length);
            Group added = ServiceContainer.Instance.GroupService.AddGroup(null);
            Assert.Contains(localService.GetGroups(), group => group.ID == added.ID);
        }

        [Fact]
        public void LaunchForTestCaseConnectsToTheServerAndDisconnectLeavesIt()
        {
            ILocalService localService = RadioManagementLocalServiceTests.Connected("127.0.0.1", "secret");

            RadioManagementBootstrapper.LanuchForTestCase(null);
            Assert.True(localService.IsConnected);

            RadioManagementBootstrapper.Disconnect();
            Assert.False(localService.IsConnected);
        }

        // Each of the three attempts fails on the sign-in; the failure is logged, not thrown.
        [Fact]
        public void LaunchForTestCaseWithAWrongPasswordStaysDisconnected()
        {
            ILocalService localService = RadioManagementLocalServiceTests.Connected("127.0.0.1", "wrong");
            RadioManagementBootstrapper.Disconnect();

            RadioManagementBootstrapper.LanuchForTestCase(null);

            Assert.False(localService.IsConnected);
        }
    }
}
