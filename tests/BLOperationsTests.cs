using System;
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using BL.Operations;
using BL.Operations.Interface;
using BL.Operations.Interfaces;
using BL.Operations.PacSpecialLogic.Service;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.CustomException;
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
    
        [Fact]
        public void ConfigurationCompilesThroughTheFacade()
        {
            IOperations operations = OperationFactory.Instance;
            IBLDocument doc = operations.OpenConfiguration(P25Configuration(operations), P25Mvo());
            IRecord radioWide = TopSet(doc, "RadioWide").First();
            Assert.True(operations.TrySetFieldValueByStringValue((IField)((INodeSet)radioWide)["TxPower"], "9"));

            PbaObject pba = operations.Compile(doc);

            MVOEntry fromImage = operations.GenerateMVOEntryFromPBA(pba, ProductFamily.P25, new DeviceInfo { Family = DeviceFamily.P25 });
            Assert.Equal("M25K", fromImage.ModelNumber);
            Assert.Equal(9, CompileIntegration.SingleInstance.ExtractFieldValueFromPBA(ProductFamily.P25, pba, "TxPower", null).Single().GetFieldValue<int>());
        }

        [Fact]
        public void PacSpecialLogicIsTheHandlerRegisteredForThePac()
        {
            Assert.IsType<ASTRO.Operations.PacSpecialLogic.PacSpecialLogicImp>(PacSpecialLogicFactory.GetPacSpecialLogic(PACType.ASTRO));
            // The registry names no PAC special logic for the P25 PAC.
            Assert.Throws<KeyNotFoundException>(() => PacSpecialLogicFactory.GetPacSpecialLogic(PACType.P25Lecacy));
        }
    
        [Fact]
        public void AstroOptionsOfARadioWithoutFlashCodeAreRefused()
        {
            // The special features come from the main container, which builds the flashport with
            // the ASTRO PAC special logic (009) that reads a model's options from its flash code.
            ASTRO.SpecialFeatures.IASTROSpecialFeatures features = ASTRO.SpecialFeatures.ASTROSpecialFeatures.Instance;

            CommonException refused = Assert.Throws<CommonException>(() => features.GetASTROOptionsCollection("H98UCF9PW6AN", string.Empty));

            Assert.Equal(CommonErrorCode.GetAstroHOption_FromModelNumberAndAnSp02FlashCodeError, refused.ErrorCode);
            Assert.IsType<ArgumentNullException>(refused.InnerException);
        }
    }
}
