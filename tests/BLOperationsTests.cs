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
using Record = Pritatro.CommonCPS.Server.EntityModel.Record;

namespace Tests
{
    [Collection("RF handlers")]
    public class BLOperationsTests
    {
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

        // The P25 family's radio-data handlers (ASTRO.RadioDataOperation, which Converged's radio
        // data operation derives from) are not in the tree: where the assembly is missing from
        // bin/, the test compiles a stand-in under its name whose sync map is empty, so no record
        // of the P25 sets carries synced data.
        private const string RadioDataOperationSource = @"
using System;
using System.Collections.Generic;
using BL.Core.Interface;
using BL.MapOfSyncProperties;
using BL.RadioDataHandler.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
namespace ASTRO.RadioDataOperation
{
    public class SyncMapHandler : BaseSyncMapHandler { protected override PACType CurrentPAC { get { return PACType.P25Lecacy; } } }
    public class CECreater : BaseCECreater { }
    public class PACSpecialLogicHandler : BasePACSpecialLogic
    {
        public override void UpdateVersionAndTimingFieldsOfRadio_WhileNewDefault(IBLDocument doc) { throw new NotSupportedException(); }
        public override Configuration EmptyEMConfiguration(ProductFamily productFamily) { throw new NotSupportedException(); }
        public override KeyValuePair<Radio, Codeplug> EmptyEMRadio() { throw new NotSupportedException(); }
        public override void SetCFSProperty(KeyValuePair<Radio, Codeplug> emRadio, OptionsCollection options) { throw new NotSupportedException(); }
        public override MVOEntry RetrievePureMVOFromRadio(KeyValuePair<Radio, Codeplug> emRadio) { throw new NotSupportedException(); }
        public override MVOEntry RetrievePureMVOForFlashport(KeyValuePair<Radio, Codeplug> emRadio, OptionsCollection options, string codeplugVersion) { throw new NotSupportedException(); }
        public override MultipleFieldsXML GetPCIFields(KeyValuePair<Radio, Codeplug> emRadio) { throw new NotSupportedException(); }
    }
}";

        // A P25 configuration as the server keeps it: the default configuration's tree.
        internal static Configuration P25Configuration(IOperations operations)
        {
            BLCompileConstructorTests.PlaceP25Handlers();
            BLCompileConstructorTests.CompileIntoBin("ASTRO.RadioDataOperation.dll", RadioDataOperationSource, "BL.RadioDataHandler.dll", "BL.RFHooks.dll",
                "BL.Core.Interface.dll", "Pritatro.CommonCPS.Server.EntityModel.dll", "Pritatro.Common.Communication.dll");
            IBLDocument defaults = operations.CreateDefaultConfiguration(ProductFamily.P25, P25Mvo());
            return new Configuration { DBNode = operations.ExportDBNodeFromDocument(defaults), ProductFamily = ProductFamily.P25 };
        }

        private static string ZoneName(DBUpdate update)
        {
            return ((Field)((Record)update.node.ChildNodesList.Single()).ChildNodesList.Single(n => n.Name == "ZoneName")).Value;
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
            IRecord kept = zones.First();
            IRecord deleted = zones.Skip(1).First();

            Assert.True(operations.CanAddOneRecord(zones));
            IRecord added = operations.AddOneRecord(zones);
            operations.BatchSetFieldsValueInOneOperation(doc, new List<KeyValuePair<IField, object>>
            {
                new KeyValuePair<IField, object>((IField)((INodeSet)added)["ZoneName"], "Harbour"),
                new KeyValuePair<IField, object>((IField)((INodeSet)kept)["ZoneName"], "North"),
            });
            Assert.True(operations.CanDeleteRecords(zones, new List<string> { deleted.UUID }));
            operations.DeleteRecords(zones, new List<string> { deleted.UUID });

            Assert.Equal(new[] { kept.UUID, added.UUID }, zones.Select(record => record.UUID));
            Assert.Equal("Harbour", ((IField)((INodeSet)added)["ZoneName"]).GetFieldValue());
            BLEditSaveDataArg save = operations.GetSaveDataFromDoc(PACType.P25Lecacy, doc);
            Dictionary<string, DBUpdate> updates = save.UpdatedRecords.ToDictionary(update => ((Record)update.node.ChildNodesList.Single()).UUID);
            Assert.Equal(new[] { RecordModifier.MODIFIED_RECORD, RecordModifier.CREATED_RECORD, RecordModifier.DELETED_RECORD },
                new[] { kept, added, deleted }.Select(record => updates[record.UUID].recordModifier).ToArray());
            Assert.Equal("North", ZoneName(updates[kept.UUID]));
            Assert.Equal("Harbour", ZoneName(updates[added.UUID]));
            Assert.Contains(kept.UUID, save.AllChangesImpactedTopSetUuids);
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
