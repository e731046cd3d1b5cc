/*
 * Holds a list of named converters, each with a parameter string and a list of fields, and moves
 * the whole map to and from an XML file through XmlSerializer. Each field records a name, a set
 * name, a version and a product family name that is turned into an enum value when read. Serialize
 * overwrites the target file, and DeserializeFrom reads one back, returning null when there is no
 * file to read.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using BL.RFHooks;
using System.Xml.Serialization;
using BL.Compile.Definitions;
using EntityModel = Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Metadata
{
    [Serializable]
    [XmlInclude(typeof(Converter))]
    public class ConverterMap
    {
        /// <summary>
        /// Each converter becomes a repeated "Converter" element directly under the root, with no
        /// wrapping list element.
        /// </summary>
        [XmlElement("Converter")]
        public List<Converter> ConverterList
        {
            get { return _converterList; }
            set { _converterList = value; }
        }
        public void Serialize(string XmlFilePath)
        {
            XmlSerializer ser = new XmlSerializer(this.GetType());
            using (Stream stream = new FileStream(XmlFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite)) {
                // OpenOrCreate does not truncate, so without this a shorter document would leave
                // trailing bytes of the old file after it.
                stream.SetLength(0);
                ser.Serialize(stream, this);
                stream.Flush();
            }
        }

        public static ConverterMap DeserializeFrom(string filePath)
        {
            // Callers must handle a null result for an empty path or a missing file; neither case
            // throws.
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
            {
                return null;
            }

            XmlSerializer desr = new XmlSerializer(typeof(ConverterMap));
            using (Stream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                // A document containing a DTD makes the reader throw, and with a null resolver no
                // external resources are fetched while reading.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(stream, settings))
                {
                    return (ConverterMap)desr.Deserialize(reader);
                }
            }
        }

        private List<Converter> _converterList = new List<Converter>();
    }

    [Serializable]
    [XmlInclude(typeof(Field))]
    public class Converter
    {
        private string m_name;
        [XmlAttribute("Name")]
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        private string m_parameters;
        [XmlAttribute("Parameters")]
        public string Parameters
        {
            get { return m_parameters; }
            set { m_parameters = value; }
        }

        [XmlElement("Field")]
        public List<Field> FieldList
        {
            get { return _fieldList; }
            set { _fieldList = value; }
        }

        private List<Field> _fieldList = new List<Field>();
    }

    [Serializable]
    public class Field
    {
        public Field()
        {
            // The default is set here, so a Field read from XML without a ProductFamily attribute
            // keeps the default family name.
            strProductFamily = EntityModel.ProductFamily.Default.ToString();
        }
        private string m_name;
        [XmlAttribute("Name")]
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        private string m_setName;
        [XmlAttribute("SetName")]
        public string SetName
        {
            get { return m_setName; }
            set { m_setName = value; }
        }

        private string m_productFamily;
        [XmlAttribute("ProductFamily")]
        public string strProductFamily
        {
            get { return m_productFamily; }
            set { m_productFamily = value; }
        }

        /// <summary>
        /// Getter-only, so XmlSerializer skips it; the string is parsed again on every access.
        /// </summary>
        public EntityModel.ProductFamily ProductFamily
        {
            get
            {
                return CompileHelper.ParseProductFamily(strProductFamily);
            }
        }

        private string m_version;

        [XmlAttribute("Version")]
        public string Version
        {
            get { return m_version; }
            set { m_version = value; }
        }
    }
}
