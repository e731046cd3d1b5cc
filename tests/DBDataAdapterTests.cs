using System.Collections.Generic;
using System.IO;
using System.Linq;
using DB.DataAdapter;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;
using Record = Pritatro.CommonCPS.Server.EntityModel.Record;

namespace Tests
{
    public class DBDataAdapterTests
    {
        // DataAccessService loads DB.Service.dll from the program's folder (bin/); its XML DB
        // keeps one file per PAC under bin/XMLDB.
        private static readonly string DBFile = Path.Combine(
            Path.GetDirectoryName(typeof(DataAccessService).Assembly.Location), "XMLDB", PACType.MSSA + ".xml");

        private static Record NewRecord(string uuid, params DBNode[] children)
        {
            var record = new Record { UUID = uuid, SetName = uuid };
            children.ToList().ForEach(record.AddChild);
            return record;
        }

        [Fact]
        public void RecordsAreStoredLinkedReferredAndDeleted()
        {
            File.Delete(DBFile);
            try
            {
                IDataAccessService service = DataAccessService.Instance(PACType.MSSA);
                service.AddRecords(new List<DBNode> { NewRecord("tg1", new DBField { Name = "Name", Value = "Fire" }) }, "Talkgroups", "Set");
                service.AddRecords(new List<DBNode> { NewRecord("cfg", new DBField { Name = "Name", Value = "Station 1" }) }, "Configs", "Config");
                var zone = new DBNode("Zones");
                zone.AddChild(NewRecord("z1", new DBField { Name = "Name", Value = "North" },
                    new DBRefField { Name = "Talkgroup", ReferSetName = "Talkgroups", Value = "tg1" }));
                service.ModifyRecords(
                    new List<DBUpdate> { new DBUpdate { recordModifier = RecordModifier.CREATED_RECORD, node = zone } },
                    new List<RelationshipMap> { new RelationshipMap
                    {
                        Parent = new RecordSummary { RecordType = "Configs", UUID = "cfg" },
                        Child = new RecordSummary { RecordType = "Zones", UUID = "z1" },
                        RelationshipChange = RelationshipModifier.ADDED_RELATIONSHIP,
                        RelationshipName = "Zones"
                    } });

                Assert.Equal("Station 1", service.RetreiveConfigsList().Single(c => c.UUID == "cfg").Name);

                // A recursive read puts the referred record under the reference field.
                DBNode zones = service.RetriveOneSet("Zones", true);
                DBNode talkgroup = zones.ChildNodesList[0].ChildNodesList.Single(n => n.Name == "Talkgroup");
                Assert.Equal("tg1", ((Record)talkgroup.ChildNodesList.Single()).UUID);

                // A field's value is found along the path of linked sets from the configuration.
                var values = service.GetConfigurationFieldesValue(
                    new Dictionary<string, List<string>> { { "Zones", new List<string> { "Name" } } }, "cfg");
                Assert.Equal("North", values["Name"]);

                service.DeleteRecords(new List<RecordSummary> { new RecordSummary { RecordType = "Zones", UUID = "z1" } });
                Assert.Empty(service.RetriveOneSet("Zones", false).ChildNodesList);
                Assert.Empty(service.RetrieveRecordsSummaryFromOneSet("Zones", "Configs", "cfg"));
            }
            finally
            {
                File.Delete(DBFile);
            }
        }

        [Fact]
        public void AnInstanceKeepsReadingItsOwnPacAfterAnotherPacIsOpened()
        {
            File.Delete(DBFile);
            try
            {
                IDataAccessService service = DataAccessService.Instance(PACType.MSSA);
                service.AddRecords(new List<DBNode> { NewRecord("tg1", new DBField { Name = "Name", Value = "Fire" }) }, "Talkgroups", "Set");
                DataAccessService.Instance(PACType.LSR);

                Assert.Single(service.RetriveOneSet("Talkgroups", false).ChildNodesList);
            }
            finally
            {
                File.Delete(DBFile);
            }
        }
    }
}
