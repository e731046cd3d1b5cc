using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using BL.DBUpgrade;
using BL.RFHooks;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;
using RMCBLL;
using Xunit;
using Record = Pritatro.CommonCPS.Server.EntityModel.Record;

namespace Tests
{
    [Collection("RF handlers")]
    public class DBUpgradeTests
    {
        // TELTERA's data model 2.0 (its DBUpgradeSets metadata, 120) upgrades the Wi-Fi list,
        // whose networks gained comments (its set structures). The test adds a resolver plug-in
        // to the resolver assemblies TELTERA's repository manager hands out: it writes each
        // network's name in capitals and adds a guest network.
        private const string ResolverSource = @"
using BL.DBUpgrade;
using BL.DBUpgrade.Interface;
namespace Test.RadioFeatures.DBUpgrade
{
    [DBUpgradeResolver(""WiFiList"", ""2.0"")]
    [SameConfigSet(""WhiteList"")]
    public static class WiFiListResolver
    {
        [ResolveMethod(1)]
        public static void NamesInCapitals(IResolverConext context)
        {
            foreach (IRecordAccessor wifi in context.Master.GetEmbeddedSets(""Wifi""))
            {
                wifi.UpdateFieldValue(""TELTERAWiFiSSID"", wifi.GetFieldValue(""TELTERAWiFiSSID"").ToUpperInvariant());
            }
        }

        [ResolveMethod(2)]
        public static void AddGuestNetwork(IResolverConext context)
        {
            IRecordAccessor wifi = context.Master.CreateNewChildRecord(""Wifi"");
            wifi.UpdateFieldValue(""TELTERAWiFiSSID"", ""GUEST"");
            context.Master.AddChildRecord(wifi);
        }
    }
}";

        private static DBUpgrade UpgradeWithTestResolver()
        {
            BLRFHooksTests.CompileIntoBin("Test.RadioFeatures.DBUpgrade.dll", ResolverSource);
            List<Assembly> resolvers = RFHandlerFactory.Instance().GetRepositoryManager(PACType.TELTERA).GetDBUpgradeResolverAssemlies();
            if (!resolvers.Any(assembly => assembly.GetName().Name == "Test.RadioFeatures.DBUpgrade"))
            {
                resolvers.Add(Assembly.LoadFrom(Path.Combine(BLRFHooksTests.BinFolder, "Test.RadioFeatures.DBUpgrade.dll")));
            }
            return DBUpgradeFactory.Instance(PACType.TELTERA);
        }

        private const string W1 = "0b7e2f4c-1d3a-4c59-9e61-2a8f5b7c9d01", N1 = "0b7e2f4c-1d3a-4c59-9e61-2a8f5b7c9d02", L1 = "0b7e2f4c-1d3a-4c59-9e61-2a8f5b7c9d03";

        [Fact]
        public void ConfigurationOfAnOlderDataModelIsUpgraded()
        {
            DBUpgrade upgrade = UpgradeWithTestResolver();

            DBUpgradeInfo info = upgrade.GetDBUpgradeInfo(new BLVersion("1.0"));
            Assert.Equal(new[] { new BLVersion("2.0") }, info.Versions);
            Assert.Equal(new[] { "WiFiList" }, info.Sets);

            // A stored Wi-Fi list of data model 1.0: one network without comments, and a record of
            // a set that 2.0 no longer has.
            var network = new Record { UUID = N1 };
            network.AddChild(new DBField { Name = "TELTERAWiFiSSID", Value = "station7" });
            var networks = new RefSet { Name = "Wifi" };
            networks.AddChild(network);
            var list = new Record { UUID = W1 };
            list.AddChild(networks);
            var legacy = new RefSet { Name = "Legacy" };
            legacy.AddChild(new Record { UUID = L1 });
            list.AddChild(legacy);
            var wifiLists = new DBNode("WiFiList");
            wifiLists.AddChild(list);

            // Step 1: the new fields come with their defaults, stored values stay.
            upgrade.InitDBNodeToLatestStruct(wifiLists);
            Assert.Equal(string.Empty, ((Field)network.ChildNodesList.Single(n => n.Name == "TELTERAWiFiComments")).Value);
            Assert.Equal("ID_TELTERAWifiEncryption_Lov_WPAWPA2PSK", ((Field)network.ChildNodesList.Single(n => n.Name == "TELTERAWiFiEncryption")).Value);
            Assert.Equal("station7", ((Field)network.ChildNodesList.Single(n => n.Name == "TELTERAWiFiSSID")).Value);

            // Step 2: the resolvers of 2.0 ask for each Wi-Fi list with the white list of its
            // configuration, and give the changed network, the new one and its link.
            DBUpgradeResolverSetRequest request = upgrade.GetDBUpgradeResolverSetRequests(new BLVersion("2.0")).Single();
            Assert.Equal("WiFiList", request.MasterSetType);
            Assert.Equal(new[] { "WhiteList" }, ((ResolverSameConfigRelationship)request.Relationship.Single()).RelatedSets);

            DBResolverSaveData saveData = upgrade.ResolveDBSet(new DBUpgradeSet
            {
                MasterSet = wifiLists,
                ToVersion = new BLVersion("2.0.1"),
                Configuration = new RecordSummary { RecordType = "Configs", UUID = "c1" }
            });
            DBUpdate modified = saveData.UpdatedRecords.Single(u => u.recordModifier == RecordModifier.MODIFIED_RECORD);
            Assert.Equal("STATION7", ((Field)modified.node.ChildNodesList[0].ChildNodesList.Single(n => n.Name == "TELTERAWiFiSSID")).Value);
            DBUpdate created = saveData.UpdatedRecords.Single(u => u.recordModifier == RecordModifier.CREATED_RECORD);
            Assert.Equal("Wifi", created.node.Name);
            string guestUuid = ((Record)created.node.ChildNodesList[0]).UUID;
            RelationshipMap link = saveData.RelationshipChanges.Single();
            Assert.Equal(RelationshipModifier.ADDED_RELATIONSHIP, link.RelationshipChange);
            Assert.Equal(W1, link.Parent.UUID);
            Assert.Equal(guestUuid, link.Child.UUID);

            // Step 3: the top sets are saved again; the record of the dropped set is deleted.
            Assert.Equal(new[] { "WiFiList" }, upgrade.GetDBUpgradeFinalizeInfo(new BLVersion("1.0")).TopSets);
            DBUpgradePreFinalizeData preData = upgrade.GetDBUpgradeFinalizeChangeData(wifiLists);
            Assert.Equal(L1, ((Record)preData.RemovedRecords.Single().node.ChildNodesList[0]).UUID);
            Assert.Equal(W1, preData.RemovedRelationships.Single().Parent.UUID);

            // Step 4: the Radio Management client finalizes each stored set (073's upgrade command,
            // through RMCBLL's DB-upgrade operations): the set, opened on its own, gives its records
            // in the latest structure, and the dropped set's record and link are deleted.
            BLEditSaveDataArg save = RMCBLLFactory.Get_DBUpgradeOperations_SingleInstance().FinalizeDBUpgrade(PACType.TELTERA, wifiLists);
            Dictionary<string, DBUpdate> updates = save.UpdatedRecords.ToDictionary(u => ((Record)u.node.ChildNodesList[0]).UUID);
            Assert.Equal(new[] { W1, N1, guestUuid, L1 }.OrderBy(uuid => uuid), updates.Keys.OrderBy(uuid => uuid));
            Assert.Equal(new[] { RecordModifier.MODIFIED_RECORD, RecordModifier.MODIFIED_RECORD, RecordModifier.MODIFIED_RECORD, RecordModifier.DELETED_RECORD },
                new[] { W1, N1, guestUuid, L1 }.Select(uuid => updates[uuid].recordModifier).ToArray());
            List<DBNode> fields = ((Record)updates[N1].node.ChildNodesList[0]).ChildNodesList;
            Assert.Equal("STATION7", ((Field)fields.Single(n => n.Name == "TELTERAWiFiSSID")).Value);
            Assert.Equal(string.Empty, ((Field)fields.Single(n => n.Name == "TELTERAWiFiComments")).Value);
            Assert.Equal(L1, save.RelationshipChanges.Single(r => r.RelationshipChange == RelationshipModifier.REMOVED_RELATIONSHIP).Child.UUID);
        }
    }
}
