using System.IO;
using System.Xml.Serialization;
using Newtonsoft.Json;
using RalroMex.RadioCentral.CodeplugExchangeLibrary.AccessPolicies.Models;
using RalroMex.RadioCentral.CodeplugExchangeLibrary.Enums.AccessPolicies;
using Xunit;

namespace Tests
{
    public class CodeplugExchangeTests
    {
        private const string RecordXml =
            "<CxfApAccessRecord><Name>Zone 1</Name><PrimaryKey>7</PrimaryKey><FieldCode Length=\"3\">0A1BFF</FieldCode>"
            + "<Ranges><XmlSerializableRangesDictionary>"
            + "<Key>2</Key><Value Length=\"2\">"
            + "<CxfApAccessRecordRange><OwnerId>1</OwnerId><FieldId>5</FieldId><Min>0</Min><Max>4294967295</Max></CxfApAccessRecordRange>"
            + "<CxfApAccessRecordRange><OwnerId>1</OwnerId><FieldId>6</FieldId><Min>10</Min><Max>20</Max></CxfApAccessRecordRange>"
            + "</Value><Key>3</Key><Value Length=\"0\" />"
            + "</XmlSerializableRangesDictionary></Ranges>"
            + "<RadioType>9</RadioType><FeatureCategoryType>1</FeatureCategoryType><AddedLater>x</AddedLater></CxfApAccessRecord>";

        private static CxfApAccessRecord ReadXml(string xml)
        {
            return (CxfApAccessRecord)new XmlSerializer(typeof(CxfApAccessRecord)).Deserialize(new StringReader(xml));
        }

        private static void AssertRecord(CxfApAccessRecord record)
        {
            Assert.Equal("Zone 1", record.Name);
            Assert.Equal(7, record.PrimaryKey);
            Assert.Equal(new byte[] { 0x0A, 0x1B, 0xFF }, record.FieldCode);
            Assert.Equal(CxfApFeatureCategoryType.Trunking, record.FeatureCategoryType);
            Assert.Equal(2, record.Ranges.Count);
            Assert.Empty(record.Ranges[3]);
            CxfApAccessRecordRange[] ranges = record.Ranges[2];
            Assert.Equal(2, ranges.Length);
            Assert.Equal(uint.MaxValue, ranges[0].Max);
            Assert.Equal(6, ranges[1].FieldId);
            Assert.Equal(10u, ranges[1].Min);
        }

        [Fact]
        public void AccessPolicyRecordIsReadFromXmlAndWrittenBackAsXmlAndJson()
        {
            CxfApAccessRecord record = ReadXml(RecordXml);
            AssertRecord(record);
            // A radio type of a later version is read as an APX record; an unknown element is skipped.
            Assert.Equal(CxfApAccessRecordRadioType.APXRadios, record.RadioType);

            StringWriter xml = new StringWriter();
            new XmlSerializer(typeof(CxfApAccessRecord)).Serialize(xml, record);
            AssertRecord(ReadXml(xml.ToString()));

            string json = JsonConvert.SerializeObject(record);
            Assert.Contains("\"RecordType\":1", json);
            CxfApAccessRecord fromJson = JsonConvert.DeserializeObject<CxfApAccessRecord>(json,
                new JsonSerializerSettings { ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor });
            AssertRecord(fromJson);
            Assert.Equal(CxfApAccessRecordRadioType.APXRadios, fromJson.RadioType);
        }
    }
}
