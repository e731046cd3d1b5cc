using System;
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using BL.Operations;
using BL.Operations.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;
using Xunit.Abstractions;
using Record = Pritatro.CommonCPS.Server.EntityModel.Record;

namespace Tests
{
    [Collection("RF handlers")]
    public class BLOperationsTests
    {
        private readonly ITestOutputHelper output;
        public BLOperationsTests(ITestOutputHelper output) { this.output = output; }

        internal static MVOEntry P25Mvo()
        {
            return new MVOEntry
            {
                Productfamily = ProductFamily.P25,
                Version = new BLVersion("R01.00.00"),
                ModelNumber = "M25K",
                Options = new List<HOption> { new HOption { OptionTag = "H01", OptionID = "H01" } }
            };
        }

        // A P25 configuration as the server keeps it: the default configuration's tree.
        internal static Configuration P25Configuration(IOperations operations)
        {
            BLCompileConstructorTests.PlaceP25Handlers();
            IBLDocument defaults = operations.CreateDefaultConfiguration(ProductFamily.P25, P25Mvo());
            return new Configuration { DBNode = operations.ExportDBNodeFromDocument(defaults), ProductFamily = ProductFamily.P25 };
        }

        private static IRecSet TopSet(IBLDocument doc, string name)
        {
            return doc.GetTopSetList().Single(set => set.Name == name);
        }

        [Fact]
        public void OpenedConfigurationIsEditedAndGivesItsSaveData()
        {
            IOperations operations = OperationFactory.Instance;
            IBLDocument doc = operations.OpenConfiguration(P25Configuration(operations), P25Mvo());
            IRecSet zones = TopSet(doc, "Zones");
            int zoneCount = zones.Count();
            foreach (var r in zones) foreach (INode n in ((INode)r).Children) output.WriteLine(n.Name + " " + n.GetType().Name);

            Assert.True(operations.CanAddOneRecord(zones));
            IRecord added = operations.AddOneRecord(zones);
            IRecord kept = zones.First();
            IRecord deleted = zones.Skip(1).First();
            operations.BatchSetFieldsValueInOneOperation(doc, new List<KeyValuePair<IField, object>>
            {
                new KeyValuePair<IField, object>((IField)((INodeSet)added)["ZoneName"], "Harbour"),
                new KeyValuePair<IField, object>((IField)((INodeSet)kept)["ZoneName"], "North"),
            });
            operations.DeleteRecords(zones, new List<string> { deleted.UUID });

            Assert.Equal(zoneCount, zones.Count());
            BLEditSaveDataArg save = operations.GetSaveDataFromDoc(PACType.P25Lecacy, doc);
            foreach (DBUpdate u in save.UpdatedRecords) output.WriteLine(u.recordModifier + " " + u.node.Name + " " + ((Record)u.node.ChildNodesList[0]).UUID);
            Assert.Contains(save.UpdatedRecords, u => u.recordModifier == RecordModifier.CREATED_RECORD && ((Record)u.node.ChildNodesList[0]).UUID == added.UUID);
            Assert.Contains(save.UpdatedRecords, u => u.recordModifier == RecordModifier.DELETED_RECORD && ((Record)u.node.ChildNodesList[0]).UUID == deleted.UUID);
            DBUpdate modified = save.UpdatedRecords.Single(u => u.recordModifier == RecordModifier.MODIFIED_RECORD);
            Assert.Equal("North", ((Field)((Record)modified.node.ChildNodesList[0]).ChildNodesList.Single(n => n.Name == "ZoneName")).Value);
        }
    }
}
