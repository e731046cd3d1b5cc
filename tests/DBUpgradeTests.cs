using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using BL.DBUpgrade;
using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;
using Xunit;
using Record = Pritatro.CommonCPS.Server.EntityModel.Record;

namespace Tests
{
    public class DBUpgradeTests
    {
        // Data model 2.0 gives zones a Mode field and a resolver that names each zone in capitals
        // and gives it a first channel. The test repository managers read the metadata from files
        // beside them in bin/; the resolver assembly is compiled there under the name TELTERA's
        // repository manager loads.
        private const string ResolverSource = @"
using BL.DBUpgrade;
using BL.DBUpgrade.Interface;
namespace TELTERA.RadioFeatures.DBUpgrade
{
    [DBUpgradeResolver(""Zones"", ""2.0"")]
    [SameConfigSet(""Channels"")]
    public static class ZonesResolver
    {
        [ResolveMethod(1)]
        public static void NameInCapitals(IResolverConext context)
        {
            context.Master.UpdateFieldValue(""ZoneName"", context.Master.GetFieldValue(""ZoneName"").ToUpperInvariant());
        }

        [ResolveMethod(2)]
        public static void AddFirstChannel(IResolverConext context)
        {
            IRecordAccessor channel = context.Master.CreateNewChildRecord(""Channels"");
            channel.UpdateFieldValue(""ChannelName"", ""Channel 1"");
            context.Master.AddChildRecord(channel);
        }
    }
}";

        private static void WriteXml<T>(string name, T data)
        {
            using (var stream = File.Create(Path.Combine(BLRFHooksTests.BinFolder, name)))
            {
                new XmlSerializer(typeof(T)).Serialize(stream, data);
            }
        }

        private static DBNode SetStructure(string name, string type, params DBNode[] fields)
        {
            var record = new Record();
            fields.ToList().ForEach(record.AddChild);
            var set = new DBNode(name) { Type = type };
            set.AddChild(record);
            return set;
        }

        private static void PlaceUpgradeMetadata()
        {
            BLRFHooksTests.PlaceTelteraHandlers();
            BLRFHooksTests.CompileIntoBin("TELTERA.RadioFeatures.DBUpgrade.dll", ResolverSource);
            File.WriteAllText(Path.Combine(BLRFHooksTests.BinFolder, "TELTERA.Metadata.DBUpgrade.DBUpgradeSets.xml"),
                "<DBUpgradeSets><DBUpgradeSet version=\"2.0\"><Set value=\"Zones\" /></DBUpgradeSet></DBUpgradeSets>");
            WriteXml("TELTERA.Metadata." + MetaDataType.SetDef + ".Zones.xml", SetStructure("Zones", "TopSet",
                new DBField { Name = "ZoneName", Value = string.Empty }, new DBField { Name = "Mode", Value = "Digital" }, new RefSet { Name = "Channels" }));
            WriteXml("TELTERA.Metadata." + MetaDataType.SetDef + ".Channels.xml", SetStructure("Channels", null,
                new DBField { Name = "ChannelName", Value = string.Empty }));
        }

        [Fact]
        public void ConfigurationOfAnOlderDataModelIsUpgraded()
        {
            PlaceUpgradeMetadata();
            DBUpgrade upgrade = DBUpgradeFactory.Instance(PACType.TELTERA);

            DBUpgradeInfo info = upgrade.GetDBUpgradeInfo(new BLVersion("1.0"));
            Assert.Equal(new[] { new BLVersion("2.0") }, info.Versions);
            Assert.Equal(new[] { "Zones" }, info.Sets);

            // A stored zone of data model 1.0, with a record of a set that 2.0 no longer has.
            var zone = new Record { UUID = "z1" };
            zone.AddChild(new DBField { Name = "ZoneName", Value = "north" });
            var legacy = new RefSet { Name = "Legacy" };
            legacy.AddChild(new Record { UUID = "l1" });
            zone.AddChild(legacy);
            var zones = new DBNode("Zones");
            zones.AddChild(zone);

            // Step 1: the new fields come with their defaults, stored values stay.
            upgrade.InitDBNodeToLatestStruct(zones);
            Assert.Equal("Digital", ((Field)zone.ChildNodesList.Single(n => n.Name == "Mode")).Value);
            Assert.Equal("north", ((Field)zone.ChildNodesList.Single(n => n.Name == "ZoneName")).Value);

            // Step 2: the resolvers of 2.0 ask for each zone with the channels of its configuration,
            // and give the changed zone, its new channel and their link.
            DBUpgradeResolverSetRequest request = upgrade.GetDBUpgradeResolverSetRequests(new BLVersion("2.0")).Single();
            Assert.Equal("Zones", request.MasterSetType);
            Assert.Equal(new[] { "Channels" }, ((ResolverSameConfigRelationship)request.Relationship.Single()).RelatedSets);

            DBResolverSaveData saveData = upgrade.ResolveDBSet(new DBUpgradeSet
            {
                MasterSet = zones,
                ToVersion = new BLVersion("2.0.1"),
                Configuration = new RecordSummary { RecordType = "Configs", UUID = "c1" }
            });
            DBUpdate modified = saveData.UpdatedRecords.Single(u => u.recordModifier == RecordModifier.MODIFIED_RECORD);
            Assert.Equal("NORTH", ((Field)modified.node.ChildNodesList[0].ChildNodesList.Single(n => n.Name == "ZoneName")).Value);
            DBUpdate created = saveData.UpdatedRecords.Single(u => u.recordModifier == RecordModifier.CREATED_RECORD);
            Assert.Equal("Channels", created.node.Name);
            string channelUuid = ((Record)created.node.ChildNodesList[0]).UUID;
            RelationshipMap link = saveData.RelationshipChanges.Single();
            Assert.Equal(RelationshipModifier.ADDED_RELATIONSHIP, link.RelationshipChange);
            Assert.Equal("z1", link.Parent.UUID);
            Assert.Equal(channelUuid, link.Child.UUID);

            // Step 3: the top sets are saved again; the record of the dropped set is deleted.
            Assert.Equal(new[] { "Zones" }, upgrade.GetDBUpgradeFinalizeInfo(new BLVersion("1.0")).TopSets);
            DBUpgradePreFinalizeData preData = upgrade.GetDBUpgradeFinalizeChangeData(zones);
            Assert.Equal("l1", ((Record)preData.RemovedRecords.Single().node.ChildNodesList[0]).UUID);
            Assert.Equal("z1", preData.RemovedRelationships.Single().Parent.UUID);
        }
    }
}
