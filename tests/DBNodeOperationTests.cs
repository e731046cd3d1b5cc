using System.Collections.Generic;
using System.Linq;
using BL.Core;
using BL.Core.Interface;
using BL.DBNodeOperation;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;
using Record = Pritatro.CommonCPS.Server.EntityModel.Record;

namespace Tests
{
    public class DBNodeOperationTests
    {
        [Fact]
        public void RecordBecomesDBNodeAndChangeLogNamesAddedDeletedAndChangedTopRecords()
        {
            IRecSet zones;
            IBLDocument doc = BLCoreTests.BuildDocument(out zones);
            zones.RecSetType = SetType.TOPLEVEL;
            IRecord changed = zones[0];
            IRecord deleted = zones[2];

            // A record is stored as its set node holding one record node with its fields.
            DBNode setNode = new RecordToDBNodeUtil().Convert("Zones", changed);
            Record record = (Record)setNode.ChildNodesList.Single();
            Assert.Equal("Zones", setNode.Name);
            Assert.Equal(changed.UUID, record.UUID);
            Assert.Equal("North", ((Field)record.ChildNodesList.Single(n => n.Name == "ZoneName")).Value);
            Assert.Equal("1", ((Field)record.ChildNodesList.Single(n => n.Name == "Channels")).Value);

            // The document's log names the changed, the added and the deleted record.
            doc.BeginAction();
            ((IStrField)((INodeSet)changed)["ZoneName"]).Value = "Harbour";
            IRecord added = ((IRecSetOperation)zones).AppendRecordWiChildSet();
            ((IRecSetOperation)zones).DelRecords(new List<string> { deleted.UUID });
            doc.EndAction();
            DocChangedLog log = doc.GetDocChangedLog();
            Assert.Same(changed, log.ValueChangeRecords.Single());
            Assert.Same(added, log.AddRecods.Single());
            Assert.Same(deleted, log.DelRecords.Single());

            Assert.Equal(new[] { changed.UUID, added.UUID, deleted.UUID }.OrderBy(u => u),
                ChangeLogUtility.GetAllChangesImpactedTopUuids(log).OrderBy(u => u));

            Dictionary<string, List<INode>> newRecords;
            List<INode> deletedRecords;
            List<RelationshipMap> relationshipChanges;
            ChangeLogUtility.GetRelationShipChanges(log, out newRecords, out deletedRecords, out relationshipChanges);
            Assert.Same(added, newRecords["Zones"].Single());
            Assert.Same(deleted, deletedRecords.Single());
        }
    }
}
