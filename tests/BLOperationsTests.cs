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
        internal static MVOEntry TelteraMvo()
        {
            return new MVOEntry { Productfamily = ProductFamily.TELTERA, Version = new BLVersion("R01.00.00"), ModelNumber = "HK2062A", Options = new List<HOption>() };
        }

        // A configuration as the server keeps it: the default configuration's tree; a TELTERA
        // one has a camera (Si500), a white list and a Wi-Fi list of two networks.
        internal static Configuration StoredConfiguration(IOperations operations, MVOEntry mvo)
        {
            IBLDocument defaults = operations.CreateDefaultConfiguration(mvo.Productfamily, mvo);
            if (mvo.Productfamily == ProductFamily.TELTERA)
            {
                operations.AddOneRecord(WifiNetworks(defaults));
                operations.AddOneRecord(WifiNetworks(defaults));
            }

            return new Configuration { DBNode = operations.ExportDBNodeFromDocument(defaults), ProductFamily = mvo.Productfamily };
        }

        internal static IRecSet WifiNetworks(IBLDocument doc)
        {
            return (IRecSet)TopSet(doc, "WiFiList").First().GetChild("Wifi");
        }

        private static IRecSet TopSet(IBLDocument doc, string name)
        {
            return doc.GetTopSetList().Single(set => set.Name == name);
        }

        private static string SavedValue(DBUpdate update, string field)
        {
            return ((Field)((Record)update.node.ChildNodesList.Single()).ChildNodesList.Single(n => n.Name == field)).Value;
        }

        // The client's command handler runs each command in one action of the document.
        private static void InAction(IBLDocument doc, Action command)
        {
            doc.BeginAction();
            command();
            doc.EndAction();
        }

        [Theory]
        [InlineData(PACType.ASTRO)]
        [InlineData(PACType.TELTERA)]
        public void OpenedConfigurationIsEditedAndGivesItsSaveData(PACType pac)
        {
            IOperations operations = OperationFactory.Instance;
            bool astro = pac == PACType.ASTRO;
            MVOEntry mvo = astro ? BLCompileConstructorTests.AstroMvo() : TelteraMvo();
            IBLDocument doc = operations.OpenConfiguration(StoredConfiguration(operations, mvo), mvo);
            // A flag of the family's one-record set, and a list whose records have a name: the
            // ASTRO zones, the networks of the TELTERA Wi-Fi list.
            IRecord wide = TopSet(doc, astro ? "RadioWide" : "Si500").First();
            IField flagField = wide.GetField(astro ? "RadWideRadioKilled_A41559" : "PhotoCapture");
            IRecSet records = astro ? TopSet(doc, "Zones") : WifiNetworks(doc);
            string name = astro ? "ZnChanCfgZoneZoneName_A9724" : "TELTERAWiFiSSID";
            IRecord kept = records.First();
            IRecord deleted = records.Skip(1).First();
            bool flagValue = !(bool)flagField.GetFieldValue();

            InAction(doc, () => operations.BatchSetFieldsValueInOneOperation(doc, new List<KeyValuePair<IField, object>>
            {
                new KeyValuePair<IField, object>(flagField, flagValue),
                new KeyValuePair<IField, object>(kept.GetField(name), "North"),
            }));
            IRecord added = null;
            InAction(doc, () => added = operations.AddOneRecord(records));
            Assert.True(operations.CanDeleteRecords(records, new List<string> { deleted.UUID }));
            InAction(doc, () => operations.DeleteRecords(records, new List<string> { deleted.UUID }));
            doc.Undo();
            Assert.Equal(new[] { kept.UUID, deleted.UUID, added.UUID }, records.Select(record => record.UUID));
            doc.Redo();
            Assert.Equal(new[] { kept.UUID, added.UUID }, records.Select(record => record.UUID));

            BLEditSaveDataArg save = operations.GetSaveDataFromDoc(pac, doc);
            Dictionary<string, DBUpdate> updates = save.UpdatedRecords.ToDictionary(update => ((Record)update.node.ChildNodesList.Single()).UUID);
            IRecord[] changed = { wide, kept, added, deleted };
            Assert.Equal(changed.Select(record => record.UUID).OrderBy(uuid => uuid), updates.Keys.OrderBy(uuid => uuid));
            Assert.Equal(new[] { RecordModifier.MODIFIED_RECORD, RecordModifier.MODIFIED_RECORD, RecordModifier.CREATED_RECORD, RecordModifier.DELETED_RECORD },
                changed.Select(record => updates[record.UUID].recordModifier).ToArray());
            Assert.Equal(flagValue.ToString(), SavedValue(updates[wide.UUID], flagField.Name));
            Assert.Equal("North", SavedValue(updates[kept.UUID], name));
        }

        [Fact]
        public void ConfigurationCompilesThroughTheFacade()
        {
            IOperations operations = OperationFactory.Instance;
            IBLDocument doc = operations.CreateDefaultConfiguration(ProductFamily.ASTRO, BLCompileConstructorTests.AstroMvo());
            Assert.True(operations.TrySetFieldValueByStringValue(TopSet(doc, "RadioWide").First().GetField("RadWideRadioKilled_A41559"), "True"));

            PbaObject pba = operations.Compile(doc);

            MVOEntry fromImage = operations.GenerateMVOEntryFromPBA(pba, ProductFamily.ASTRO, new DeviceInfo { Family = DeviceFamily.ASTRO });
            Assert.Equal("H91TGD9PW6AN", fromImage.ModelNumber);
            Assert.True(CompileIntegration.SingleInstance.ExtractFieldValueFromPBA(ProductFamily.ASTRO, pba, "RadWideRadioKilled_A41559", null).Single().GetFieldValue<bool>());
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
            IField firmware = ((INodeSet)doc.CurRadio)["RadInfoGeneralFirmwareVersion_A8124"];
            Assert.Equal("481CSN0001", ((INodeSet)doc.CurRadio)["RadInfoGeneralSerialNumber_A9122"].GetFieldValue());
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
            // The radio that goes back to the server counts the flash, and keeps the new flash
            // code (its bytes) with the options it turns on (CFS).
            APXCodeplug back = (APXCodeplug)RadioData_Operations.SingleInstance.BLDocumentToEMRadio(flashed).Value;
            Assert.Equal("1", MultipleFieldsXML.DeserializeFromXML(back.ExtendedFields).GetValue("RadInfoFLASHportNumberofTimesFlashed_A8581"));
            Assert.Equal(new byte[] { 8, 0, 0, 0, 8, 0, 0, 0, 0, 0, 0, 0 }, back.AstroPurchasedFlashCode);
            Assert.Equal(new[] { "G996", "QA01648" }, OptionsCollection.DeserializeFromXML(back.CFS).OptionsList.Select(option => option.OptionTag).OrderBy(tag => tag));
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

        [Fact]
        public void LoadedRecordsOfOneSetAreAllFound()
        {
            IRecSet zones;
            IBLDocument doc = BLCoreTests.BuildDocument(out zones);

            using (BL.Operations.Utility.FindLoadedRecordsVisitor visitor = new BL.Operations.Utility.FindLoadedRecordsVisitor())
            {
                doc.Root.Accept(visitor);

                Assert.Equal(zones.Select(record => record.UUID), visitor.LoadedRecords["Zones"]);
            }
        }

        [Fact]
        public void SetsCopiedFromAnotherConfigurationKeepTheirReferencesToEachOther()
        {
            // A channel of one copied set refers to a personality of a set copied after it; the
            // copy gives both new UUIDs, and the reference follows its target.
            Record personality = new Record { UUID = Guid.NewGuid().ToString() };
            DBRefField reference = new DBRefField { Name = "Personality", Value = personality.UUID };
            Record channel = new Record { UUID = Guid.NewGuid().ToString() };
            channel.AddChild(reference);
            RefSet channels = new RefSet { Name = "Channels" };
            channels.AddChild(channel);
            RefSet personalities = new RefSet { Name = "Personalities" };
            personalities.AddChild(personality);
            Record configuration = new Record { UUID = Guid.NewGuid().ToString() };
            configuration.AddChild(channels);
            configuration.AddChild(personalities);
            DBNode copied = new DBNode("Configuration");
            copied.AddChild(configuration);
            string oldUuid = personality.UUID;

            BL.Operations.Utility.DBNodeUuidReplaceUtility.ReplaceGuid(copied);

            Assert.NotEqual(oldUuid, personality.UUID);
            Assert.Equal(personality.UUID, reference.Value);
        }
    }
}
