using System;
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using BL.Operations;
using BL.Operations.Interface;
using BL.Operations.Interfaces;
using BL.Operations.PacSpecialLogic.Interface;
using BL.Operations.PacSpecialLogic.Service;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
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

        // A P25 configuration as the server keeps it: the default configuration's tree.
        internal static Configuration P25Configuration(IOperations operations)
        {
            BLCompileConstructorTests.PlaceP25Handlers();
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

        // An ASTRO radio as the server keeps it: the codeplug holds its options (CFS) and its
        // extended fields, the secure partition version among them.
        private static KeyValuePair<Radio, Codeplug> AstroRadio(string option)
        {
            OptionsCollection cfs = new OptionsCollection();
            cfs.OptionsList.Add(new OptionDesItem { OptionTag = option, OptionID = new OptionIDDefinition(option, -1), IsActive = true });
            MultipleFieldsXML extended = new MultipleFieldsXML();
            extended.NameAndValueList.Add(new NameAndValue("RadInfoLabtoolSecurePartitionVersionNumber_A9076", "R01.00.00"));
            DenaliRadio radio = new DenaliRadio { ProductFamily = (long)ProductFamily.ASTRO, ModelNumber = "H91TGD9PW6AN", SerialNumber = "481CSN0001" };
            DenaliCodeplug codeplug = new DenaliCodeplug { RadInfoLabtoolProductModelIdentifier_A37178 = 0x1D, CodeplugVersion = "R01.00.00", FirmwareVersion = "R02.10.00", CFS = cfs.SerializeToXML(), ExtendedFields = extended.SerializeToXML(true) };
            return new KeyValuePair<Radio, Codeplug>(radio, codeplug);
        }

        private static object VirtualOption(IBLDocument doc, string fieldName)
        {
            return doc.Root.GetRecSetOfTopLevel("VirtualRadioOptions")[0].GetField(fieldName).GetFieldValue();
        }

        [Fact]
        public void RadioBecomesADocumentAndGoesBackWithItsValues()
        {
            IBLDocument doc = RadioData_Operations.SingleInstance.EMRadioToBLDocument(AstroRadio("QA01648"), ProductFamily.ASTRO);
            IField firmware = (IField)((INodeSet)doc.CurRadio)["RadioFirmwareVersion"];
            Assert.Equal("481CSN0001", ((IField)((INodeSet)doc.CurRadio)["RadioSerialNumber"]).GetFieldValue());
            Assert.Equal("R02.10.00", firmware.GetFieldValue());
            // The radio's option is on in the document's virtual options.
            Assert.Equal(true, VirtualOption(doc, "RadInfoLabtoolQA01648ASKEnable_A37150"));
            Assert.True(OperationFactory.Instance.TrySetFieldValueByStringValue(firmware, "R02.20.00"));

            KeyValuePair<Radio, Codeplug> back = RadioData_Operations.SingleInstance.BLDocumentToEMRadio(doc);
            Assert.Equal(new[] { "481CSN0001", "H91TGD9PW6AN", "R02.20.00" }, new[] { back.Key.SerialNumber, back.Key.ModelNumber, back.Value.FirmwareVersion });
            Assert.Equal((long)ProductFamily.ASTRO, back.Key.ProductFamily);
            Assert.Equal("R01.00.00", MultipleFieldsXML.DeserializeFromXML(((APXCodeplug)back.Value).ExtendedFields).GetValue("RadInfoLabtoolSecurePartitionVersionNumber_A9076"));
        }

        [Fact]
        public void FlashportGivesTheRadioTheOptionsOfItsNewFlashCode()
        {
            IBLDocument doc = RadioData_Operations.SingleInstance.EMRadioToBLDocument(AstroRadio("G996"), ProductFamily.ASTRO);
            Assert.Equal(false, VirtualOption(doc, "RadInfoLabtoolQA01648ASKEnable_A37150"));

            // The special features from the main container, as the program takes them: the new
            // flash code adds the ASK option (QA01648) to OTAP (G996).
            IBLDocument flashed = ASTRO.SpecialFeatures.ASTROSpecialFeatures.Instance.Flashport(doc, "H91TGD9PW6AN", "800080-000000-6", "R01.00.00", null);

            Assert.Equal("800080-000000-6", VirtualOption(flashed, "RadInfoFLASHportFLASHcode_A8132"));
            Assert.Equal(true, VirtualOption(flashed, "RadInfoLabtoolQA01648ASKEnable_A37150"));
            // The radio that goes back to the server counts the flash.
            MultipleFieldsXML extended = MultipleFieldsXML.DeserializeFromXML(((APXCodeplug)RadioData_Operations.SingleInstance.BLDocumentToEMRadio(flashed).Value).ExtendedFields);
            Assert.Equal("1", extended.GetValue("RadInfoFLASHportNumberofTimesFlashed_A8581"));
        }

        [Fact]
        public void PacSpecialLogicIsTheHandlerRegisteredForThePac()
        {
            IPacSpecialLogic logic = PacSpecialLogicFactory.GetPacSpecialLogic(PACType.ASTRO);
            Assert.IsType<ASTRO.Operations.PacSpecialLogic.PacSpecialLogicImp>(logic);
            // A call list's call ID shows its call type's text, through the ASTRO resource manager.
            Dictionary<string, string> fields = new Dictionary<string, string> { { "UclAstroCnv_IndividualID_A00024", "17" }, { "UclAstroCnv_ListinfoCallType_A00025", "ID_GROUP" } };
            Assert.EndsWith("-17-Group", logic.GetVirtualPreloadField("ASTROConventionalIDList", "ID_CALLID", fields));
            // The registry names no PAC special logic for the P25 PAC.
            Assert.Null(PacSpecialLogicFactory.GetPacSpecialLogic(PACType.P25Lecacy));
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
