/*
 * Access-policy records are written to XML and read back by hand through IXmlSerializable, while
 * Json.NET attributes give the same properties fixed JSON names. A CxfApAccessRecord writes its
 * scalar fields, a BinHex byte array and a nested XmlSerializableRangesDictionary. That dictionary
 * in turn writes Key/Value pairs whose values are arrays of CxfApAccessRecordRange. Reading goes
 * through the shared ReadAndAssignValuesFromElements helper, which hands each type's ReadXmlValues
 * callback the reader and the current element name. Enum values travel as integers, and undefined
 * ones are replaced with a defined value on read.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using Newtonsoft.Json;
using RalroMex.RadioCentral.CodeplugExchangeLibrary.Utilities;
using RalroMex.RadioCentral.CodeplugExchangeLibrary.Enums.AccessPolicies;


namespace RalroMex.RadioCentral.CodeplugExchangeLibrary.AccessPolicies.Models
{
    /// <summary>
    /// Setters are internal, so code outside this assembly can read a record but not change it.
    /// </summary>
    public class CxfApAccessRecord : IXmlSerializable
    {
        /// <summary>
        /// FieldCode and Ranges start non-null so WriteXml can take FieldCode.Length and serialize
        /// Ranges on a record that was never filled, and so a record read from an empty element
        /// still has them.
        /// </summary>
        internal CxfApAccessRecord()
        {
            FieldCode = Array.Empty<byte>();
            Ranges = new XmlSerializableRangesDictionary();
        }

        [JsonProperty("RecordType")]
        public CxfApFeatureCategoryType FeatureCategoryType { get; internal set; } = CxfApFeatureCategoryType.Unknown;

        [JsonProperty("Name")]
        public string Name { get; internal set; }

        [JsonProperty("PrimaryKey")]
        public int PrimaryKey { get; internal set; }

        [JsonProperty("FieldCode")]
        public byte[] FieldCode { get; internal set; }

        [JsonProperty("Ranges")]
        public XmlSerializableRangesDictionary Ranges { get; internal set; }

        [JsonProperty("RadioType")]
        public CxfApAccessRecordRadioType RadioType { get; internal set; }

        /// <summary>
        /// Returns null, as IXmlSerializable implementations are expected to; no schema is offered.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // A self-closing element has no children, so the record keeps its constructor
            // defaults: empty FieldCode, empty Ranges and FeatureCategoryType Unknown.
            if (reader.IsEmptyElement)
            {
                return;
            }

            // ReadXmlValues picks the property by element name in its switch, not by position, so
            // it does not rely on the order WriteXml uses.
            reader.ReadAndAssignValuesFromElements(ReadXmlValues);
        }

        public void WriteXml(XmlWriter writer)
        {
            // write name
            writer.WriteStartElement("Name");
            writer.WriteValue(Name);
            writer.WriteEndElement();

            // write primary key
            writer.WriteStartElement("PrimaryKey");
            writer.WriteValue(PrimaryKey);
            writer.WriteEndElement();

            // write field code
            writer.WriteStartElement("FieldCode");
            // Length is read back with ReadArrayLengthFromFirstAttribute, so it has to stay the
            // first attribute on FieldCode; for example, bytes 0x0A and 0x1B give Length="2" and
            // the BinHex text 0A1B.
            writer.WriteAttributeString("Length", FieldCode.Length.ToString());
            writer.WriteBinHex(FieldCode, 0, FieldCode.Length);
            writer.WriteEndElement();

            // write ranges
            writer.WriteStartElement("Ranges");
            // XmlSerializer writes the dictionary under its own root element inside the Ranges
            // wrapper, calling the dictionary's WriteXml for the content.
            var serializer = new XmlSerializer(typeof(XmlSerializableRangesDictionary));
            serializer.Serialize(writer, Ranges);
            writer.WriteEndElement();

            // write radio type
            writer.WriteStartElement("RadioType");
            // Enums are written as their integer values, for example APXRadios as 1, to match
            // ReadElementContentAsInt on read.
            writer.WriteValue((int)RadioType);
            writer.WriteEndElement();

            // write feature category type
            writer.WriteStartElement("FeatureCategoryType");
            writer.WriteValue((int)FeatureCategoryType);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Returns true for a handled element and false for an unrecognized name or an empty
        /// FieldCode element.
        /// </summary>
        private bool ReadXmlValues(XmlReader reader, string elementName)
        {
            switch(elementName)
            {
                case "Name":
                    Name = reader.ReadElementContentAsString();
                    break;

                case "PrimaryKey":
                    PrimaryKey = reader.ReadElementContentAsInt();
                    break;

                case "FieldCode":
                {
                    // An empty FieldCode element carries neither a length nor content, so
                    // FieldCode is left as it was, the empty array for a fresh record.
                    if (reader.IsEmptyElement)
                    {
                        return false;
                    }

                    int length = reader.ReadArrayLengthFromFirstAttribute();
                    FieldCode = reader.ReadArrayBytesFromBinHex(length, "FieldCode");
                    break;
                }

                case "Ranges":
                {
                    // Mirrors WriteXml: step into the Ranges wrapper, deserialize the inner
                    // dictionary element, then consume the wrapper's end tag; leaving out either
                    // wrapper step would leave the reader out of step with the elements.
                    reader.ReadStartElement();
                    var serializer = new XmlSerializer(typeof(XmlSerializableRangesDictionary));
                    Ranges = (XmlSerializableRangesDictionary)serializer.Deserialize(reader);
                    reader.ReadEndElement();
                    break;
                }
                case "RadioType":
                {
                    RadioType = (CxfApAccessRecordRadioType)reader.ReadElementContentAsInt();
                    if (!Enum.IsDefined(typeof(CxfApAccessRecordRadioType), RadioType))
                    {
                        // This could be the case if codeplug exchange files are exported from a new version
                        // of RC that added new CxfApAccessRecordRadioType values and, while importing into a 
                        // RC earlier version, the records of these new values are encountered. In this case, 
                        // these new types might be unknown to the RC earlier version, so default to some
                        // valid type.
                        RadioType = CxfApAccessRecordRadioType.APXRadios;
                    }
                    return true;
                }
                case "FeatureCategoryType":
                {
                    FeatureCategoryType = (CxfApFeatureCategoryType)reader.ReadElementContentAsInt();
                    // For example, a stored value of 7 matches no member, so the category becomes
                    // Unknown.
                    if (!Enum.IsDefined(typeof(CxfApFeatureCategoryType), FeatureCategoryType))
                    {
                        FeatureCategoryType = CxfApFeatureCategoryType.Unknown;
                    }
                    break;
                }

                default:
                    return false;
            }
            return true;
        }
    }

    public class CxfApAccessRecordRange : IXmlSerializable
    {
        internal CxfApAccessRecordRange() { }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // Unlike CxfApAccessRecord.ReadXml, there is no empty-element check before handing the
            // reader to the helper.
            reader.ReadAndAssignValuesFromElements(ReadXmlValues);
        }

        public void WriteXml(XmlWriter writer)
        {
            // write owner id
            writer.WriteStartElement("OwnerId");
            writer.WriteValue(OwnerId);
            writer.WriteEndElement();

            // write field id
            writer.WriteStartElement("FieldId");
            writer.WriteValue(FieldId);
            writer.WriteEndElement();

            // write min
            writer.WriteStartElement("Min");
            writer.WriteValue(Min);
            writer.WriteEndElement();

            // write max
            writer.WriteStartElement("Max");
            writer.WriteValue(Max);
            writer.WriteEndElement();
        }

        private bool ReadXmlValues(XmlReader reader, string elementName)
        {
            switch(elementName)
            {
                case "OwnerId":
                    OwnerId = reader.ReadElementContentAsInt();
                    break;
                case "FieldId":
                    FieldId = reader.ReadElementContentAsInt();
                    break;
                case "Min":
                    // Min and Max are read as long because uint values above int.MaxValue, such as
                    // 4000000000, would not parse as int; the cast back to uint keeps the full
                    // value.
                    Min = (uint)reader.ReadElementContentAsLong();
                    break;
                case "Max":
                    Max = (uint)reader.ReadElementContentAsLong();
                    break;
                default:
                    return false;
            }
            return true;
        }

        [JsonProperty("OwnerId")]
        public int OwnerId { get; internal set; }

        [JsonProperty("FieldId")]
        public int FieldId { get; internal set; }

        [JsonProperty("Min")]
        public uint Min { get; internal set; }

        [JsonProperty("Max")]
        public uint Max { get; internal set; }
    }

    /// <summary>
    /// The XML form is a flat run of Key and Value sibling elements, paired up again on read
    /// through the pending _readKey and _readValue fields.
    /// </summary>
    public class XmlSerializableRangesDictionary : Dictionary<ushort, CxfApAccessRecordRange[]>, IXmlSerializable
    {
        /// <summary>
        /// Pending pair: filled while reading, added to the dictionary once both are non-null, then
        /// cleared.
        /// </summary>
        private ushort? _readKey;
        private CxfApAccessRecordRange[] _readValue;

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // The last pending pair has no following element to trigger TryAppendToDictionary, so
            // it is added here; the reset then clears any half-read pair, such as a Key with no
            // Value.
            reader.ReadAndAssignValuesFromElements(ReadXmlValues);
            TryAppendToDictionary();
            ResetReadKeyAndValue();
        }

        public void WriteXml(XmlWriter writer)
        {
            var serializer = new XmlSerializer(typeof(CxfApAccessRecordRange));
            // Each pair becomes a Key element followed by a Value element that carries the range
            // count as Length, with each range written as a child by XmlSerializer.
            foreach (var keyValuePair in this)
            {
                writer.WriteStartElement("Key");
                // The ushort key is written as a number and read back as int, then cast to ushort.
                writer.WriteValue(keyValuePair.Key);
                writer.WriteEndElement();

                writer.WriteStartElement("Value");
                writer.WriteAttributeString("Length", keyValuePair.Value.Length.ToString());
                foreach (var range in keyValuePair.Value)
                {
                    serializer.Serialize(writer, range);
                }
                writer.WriteEndElement();
            }
        }

        private bool ReadXmlValues(XmlReader reader, string elementName)
        {
            // Runs first so a complete pair is stored before a new Key overwrites _readKey; for
            // example, with Key 5, a Value of two ranges, then Key 6, the pair for 5 is added when
            // Key 6 arrives.
            TryAppendToDictionary();

            switch (elementName)
            {
                case "Key":
                    _readKey = (ushort)reader.ReadElementContentAsInt();
                    return true;

                case "Value":
                {
                    int length = 0;
                    if (!reader.IsEmptyElement)
                    {
                        length = reader.ReadArrayLengthFromFirstAttribute();
                    }

                    // A zero or missing Length still gives an empty array, so the key is stored
                    // with no ranges, and the method returns false without reading any children.
                    _readValue = new CxfApAccessRecordRange[length];
                    if (length == 0)
                    {
                        return false;
                    }

                    reader.ReadStartElement();
                    // The array was sized from the Length attribute, so that count sets how many
                    // ranges are read into it.
                    reader.ReadArrayElementsOfType(_readValue);
                    reader.ReadEndElement();
                    return true;
                }

                default:
                    return false;
            }
        }

        private void TryAppendToDictionary()
        {
            if (_readKey == null || _readValue == null)
            {
                return;
            }

            // Dictionary.Add throws ArgumentException when the key already exists, so a repeated
            // Key in the XML makes the read fail.
            Add(_readKey.Value, _readValue);
            ResetReadKeyAndValue();
        }

        private void ResetReadKeyAndValue()
        {
            _readKey = null;
            _readValue = null;
        }
    }
}
