using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel
{
    /// <summary>
    /// A field's name and value (invariant text); IsList marks a list field's value.
    /// </summary>
    public class NameAndValue
    {
        public NameAndValue()
        {
        }

        public NameAndValue(string name, object value, bool isList = false)
        {
            this.Name = name;
            this.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
            this.IsList = isList;
        }

        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Value { get; set; }

        [XmlAttribute]
        public bool IsList { get; set; }
    }

    /// <summary>
    /// Several fields carried as one XML string in an entity property.
    /// </summary>
    [XmlRoot("MultipleFields")]
    public class MultipleFieldsXML
    {
        [XmlElement("Field")]
        public List<NameAndValue> NameAndValueList { get; set; } = new List<NameAndValue>();

        public string SerializeToXML(bool omitXmlDeclaration)
        {
            using (var writer = new StringWriter(CultureInfo.InvariantCulture))
            using (var xmlWriter = XmlWriter.Create(writer, new XmlWriterSettings { OmitXmlDeclaration = omitXmlDeclaration }))
            {
                new XmlSerializer(typeof(MultipleFieldsXML)).Serialize(xmlWriter, this);
                xmlWriter.Flush();
                return writer.ToString();
            }
        }

        public static MultipleFieldsXML DeserializeFromXML(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (MultipleFieldsXML)new XmlSerializer(typeof(MultipleFieldsXML)).Deserialize(reader);
            }
        }

        /// <summary>
        /// The value of the named field, or null when the XML has none.
        /// </summary>
        public string GetValue(string name)
        {
            NameAndValue item = this.NameAndValueList.FirstOrDefault(x => x.Name == name);
            return item == null ? null : item.Value;
        }

        /// <summary>
        /// Sets the value of the named field; false when the XML has no such field.
        /// </summary>
        public bool TrySetValue(string name, string value)
        {
            NameAndValue item = this.NameAndValueList.FirstOrDefault(x => x.Name == name);
            if (item == null)
            {
                return false;
            }

            item.Value = value;
            return true;
        }

        /// <summary>
        /// The values by field name; of two fields with one name, the last counts.
        /// </summary>
        public Dictionary<string, object> ConvertToDictionary()
        {
            var result = new Dictionary<string, object>();
            this.NameAndValueList.ForEach(item => result[item.Name] = item.Value);
            return result;
        }
    }
}
