using System;
using System.Linq;
using System.Reflection;
using ASTRO.RadioFeatures.CompileLogic.Fixups;
using BL.Compile.Interface;
using BL.Compile.Service;
using BL.Core;
using BL.Core.Interface;
using BL.Core.Service;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace Tests
{
    public class ASTROCompileLogicTests
    {
        private const string CPVersion = "R20.00.00";
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        // The converter that the compile runs for a field: BL.Compile.Service's callback factory
        // for the ASTRO family, whose callback manager reflects over the compile-logic assembly
        // that the ASTRO repository manager (Converged.Metadata) hands out.
        private static IBLValueConverter Converter(string setName, string fieldName)
        {
            Assembly service = typeof(CompileServiceSingleton).Assembly;
            Type singleton = service.GetType("BL.Compile.Service.Callback.CallbackFactorySingleton");
            object factory = singleton.GetMethod("GetCallbackFacotry", Any).Invoke(singleton.GetProperty("Instance", Any).GetValue(null), new object[] { ProductFamily.ASTRO, CPVersion });
            object converters = factory.GetType().GetMethod("GetConverterCallback", Any).Invoke(factory, null);
            object id = Activator.CreateInstance(service.GetType("BL.Compile.Service.Callback.CallbackIdentifier"), true);
            id.GetType().GetProperty("ProductFamily", Any).SetValue(id, ProductFamily.ASTRO);
            id.GetType().GetProperty("CPVersion", Any).SetValue(id, CPVersion);
            return (IBLValueConverter)converters.GetType().GetMethod("GetConverter", Any).Invoke(converters, new[] { setName, fieldName, id });
        }

        // One record of a set with the field, in an ASTRO document being edited.
        private static IField Field(string setName, string fieldType, string fieldName)
        {
            IBLDocument doc = DocumentFactorySingleTon.Factory.CreateBLDocument(DocMode.Edit, ProductFamily.ASTRO);
            DocumentFactorySingleTon.Factory.BeginConstructDocument(doc);
            IRecSet set = ElementFactorySingleton.Factory.CreateRecSet(setName, 0, 4);
            doc.Root.AddChild(set);
            IField field = ElementFactorySingleton.Factory.CreateField(fieldType, fieldName);
            if (field is IStrField)
            {
                ((IStrField)field).MaxLength = 64;
            }
            if (field is IDecimalField)
            {
                ((IDecimalField)field).SetFieldRange(new[] { new[] { 0m, 1000m } }, 0.5m);
            }
            if (field is IIntegerField)
            {
                ((IIntegerField)field).SetFieldRange(new[] { new[] { 0, 10000 } }, 1);
            }
            set.AddChild(field);
            IRecord record = ((IRecSetOperation)set).AppendRecordWiChildSet();
            doc.IsCurConfiguationWiMVO = true;
            DocumentFactorySingleTon.Factory.BeginEditDocument(doc);
            return ((INodeSet)record)[fieldName];
        }

        private static object PackThenUnpack(string setName, string fieldType, string fieldName, object value)
        {
            IField field = Field(setName, fieldType, fieldName);
            IBLValueConverter converter = Converter(setName, fieldName);
            field.SetFieldValue(value);
            converter.Pack(field);
            object cpValue = field.CPValue;
            field.SetFieldValue(fieldType == "StringField" ? string.Empty : Activator.CreateInstance(value.GetType()));
            field.CPValue = cpValue;
            converter.UnPack(field);
            Assert.Equal(value, field.GetFieldValue());
            return cpValue;
        }

        [Fact]
        public void ConvertersOfEachKindPackAndUnpackTheirFields()
        {
            // Steps above an offset (37.5 ms slots of 7.5 ms) and units of a factor (25 ms).
            Assert.Equal(1, PackThenUnpack("ASTRO25FixedNetworkEquipment", "DecimalField", "TrkSysASTRO25MaximumSlotSizems_A8478", 45m));
            Assert.Equal(4, PackThenUnpack("Display", "IntegerField", "DispMenuGeneralFastScrollRatems_A8014", 100));
            // An IPv4 address in the last four bytes of an IP field, a subnet in three.
            byte[] address = (byte[])PackThenUnpack("DataProfiles", "StringField", "DataProfGeneralSubscriberIPAddress_A21157", "10.1.2.3");
            Assert.Equal(new byte[] { 10, 1, 2, 3 }, address.Skip(12));
            Assert.Equal(new byte[] { 10, 1, 2, 0 }, ((byte[])PackThenUnpack("DataWide", "StringField", "DataWideGeneralInternalRadioSubnet_A42073", "10.1.2")).Skip(12));
            Assert.Equal("0123456789ABCDEF0123456789ABCDEF", PackThenUnpack("ExtendedFields", "StringField", "RadInfoLabtoolUUID_42562", "01234567-89AB-CDEF-0123-456789ABCDEF"));
            // Dates as numbers, and the secret codeplug values as ciphers of their fixed lengths.
            Assert.Equal(20240307140500L, PackThenUnpack("Radios", "StringField", "RadInfoLabtoolLastProgrammedDateDBValue_A8411", "2024-03-07 14:05:00"));
            Assert.Equal(66, ((string)PackThenUnpack("DataWide", "StringField", "DataWideDataModemPassword_A42848", "modem-secret")).Length);
            Assert.Equal(128, ((string)PackThenUnpack("ConfiguredNetworksList", "StringField", "DataWideWiFiNetworkEncryptedNetworkPassword_42517", "wifi-secret")).Length);
            Assert.NotEqual("radio1", PackThenUnpack("RadioWide", "StringField", "RadWideLabtoolRadioPassword_A8837", "radio1"));
        }

        [Fact]
        public void ACodeplugIdUnpacksTheBytesItWasPackedWith()
        {
            // The enterprise Wi-Fi codeplug ID packs a new GUID and reads back its own bytes.
            IField id = Field("DeviceMgmt", "BinaryField", "DeviceMgmtEnterpriseWifiCodeplugId");
            IBLValueConverter converter = Converter("DeviceMgmt", "DeviceMgmtEnterpriseWifiCodeplugId");
            converter.Pack(id);
            byte[] packed = ((ByteArrayValue)id.CPValue).Data.ToArray();
            converter.UnPack(id);
            Assert.Equal(packed, ((IBinaryField)id).BinValue);
        }

        [Fact]
        public void ADisabledZoneChannelTakesTheFirstChannelThoughNoAnnouncementIsSpoken()
        {
            // A trunking codeplug whose voice announcements hold no text-to-speech entry.
            IBLDocument doc = DocumentFactorySingleTon.Factory.CreateBLDocument(DocMode.Edit, ProductFamily.ASTRO);
            DocumentFactorySingleTon.Factory.BeginConstructDocument(doc);
            IRecSet personalities = ASTROConstraintsTests.PlainSet(doc.Root, "ConventionalPersonality");
            IRecSet voice = ASTROConstraintsTests.PlainSet(doc.Root, "VoiceAnnouncementWide");
            ASTROConstraintsTests.PlainSet(voice, "VoiceCommandTTSDataList", "StringField", "TTSVoiceAnnouncementFilename");
            IRecSet zones = ASTROConstraintsTests.PlainSet(doc.Root, "Zones", "ReferField", "ZoneVoiceAnnouncementID_A21514");
            ASTROConstraintsTests.PlainSet(zones, "Channel", "ListField", "ZnChanCfgChannelsChannelType_A22241",
                "ReferField", "ZnChanCfgChannelsConventionalChannelReference_A20560", "ReferField", "ChannelAnnouncementID_A20175");
            IRecord personality = ((IRecSetOperation)personalities).AppendRecordWiChildSet();
            ((IRecSetOperation)voice).AppendRecordWiChildSet();
            IRecord zone = ((IRecSetOperation)zones).AppendRecordWiChildSet();
            IRecord channel = ((IRecSetOperation)zone.GetChild("Channel")).AppendRecordWiChildSet();
            doc.IsCurConfiguationWiMVO = true;
            DocumentFactorySingleTon.Factory.BeginEditDocument(doc);
            ((IListField)channel.GetField("ZnChanCfgChannelsChannelType_A22241")).Value = "ID_CNV";
            IRefField reference = (IRefField)channel.GetField("ZnChanCfgChannelsConventionalChannelReference_A20560");
            reference.AvaiRefSetTypeLstOriginal = new[] { "ConventionalPersonality" };
            reference.Value = "ID_DISABLED";

            PackingFixups.ZoneChannelListFixup(doc, null);
            Assert.Equal(personality.UUID, reference.Value);
        }
    }
}
