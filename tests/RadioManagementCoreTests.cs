using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.ComponentModel.Composition.ReflectionModel;
using System.Linq;
using System.Reflection;
using Pritatro.CommonCPS.RadioManagement.Core;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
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
            // TELTERA home sets are reached from the resource list and their editor from the list.
            string[] missingViews = typeof(ModuleNames).GetFields()
                .Where(field => field.GetCustomAttribute<ModeAttribute>() != null && field.Name != nameof(ModuleNames.ASTROTemplate))
                .Select(field => (string)field.GetValue(null) + "MainView")
                .Concat(new[] { "HomeView", "TELTERAHomeSetMainView", "TELTERAHomeSetEditorMainView" })
                .Where(view => !container.GetExports(typeof(object), null, view).Any()).ToArray();
            Assert.Empty(missingViews);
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
