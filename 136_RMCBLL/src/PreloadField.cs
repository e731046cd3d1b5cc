/*
 * Describes one preload field read from XML by XmlSerializer. The name and boolean flags are XML
 * attributes, nested PreloadField elements fill Next, and FieldName, FieldValue and
 * UseViewLabelDisplayValue, having no XML attribute, map to child elements.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RMCBLL
{
    [Serializable()]
    public class PreloadField
    {
        private List<PreloadField> _fields;
        
        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlAttribute("IsReferField")]
        public bool IsReferField { get; set; }

        [XmlAttribute("IsVisible")]
        public bool IsVisible { get; set; }

        [XmlAttribute("IsAlias")]
        public bool IsAlias { get; set; }

        [XmlAttribute("IsVirtual")]
        public bool IsVirtual { get; set; }

        [XmlAttribute("IsKey")]
        public bool IsKey { get; set; }

        [XmlAttribute("IsRecordNumber")]
        public bool IsRecordNumber { get; set; }

        /// <summary>
        /// Nesting is recursive, since each entry in Next is itself a PreloadField that can carry
        /// its own Next list.
        /// </summary>
        [XmlElement(ElementName = "PreloadField")]
        public List<PreloadField> Next { get { return _fields; } set { _fields = value; } }

        public string FieldName { get; set; }
        public string FieldValue { get; set; }
        public bool UseViewLabelDisplayValue { get; set; }
    }
}
