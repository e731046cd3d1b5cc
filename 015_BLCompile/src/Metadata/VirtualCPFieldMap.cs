using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BL.Compile.Metadata
{
    /// <summary>
    /// The list is exposed through the XML element name "Set", so each &lt;Set&gt; child becomes
    /// one entry.
    /// </summary>
    [XmlInclude(typeof(Set))]
    [Serializable]
    public class VirtualCPFieldMap
    {
        private List<Set> _sets = new List<Set>();
        [XmlElement("Set")]
        public List<Set> SETs
        {
            set { _sets = value; }
            get { return _sets; }
        }
    }

    /// <summary>
    /// A BL recset that gets virtual CP fields: BL fields that exist only to carry CP values. A
    /// virtual set is itself created, inside the set that lists it.
    /// </summary>
    [XmlInclude(typeof(CPField))]
    [Serializable]
    public class Set
    {
        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlAttribute("IsVirtual")]
        public bool IsVirtual { get; set; }

        [XmlElement("Field")]
        public List<CPField> Fields { get; set; } = new List<CPField>();

        [XmlElement("Set")]
        public List<Set> Sets { get; set; } = new List<Set>();
    }

    /// <summary>
    /// A virtual CP field: its BL field kind and default value.
    /// </summary>
    [Serializable]
    public class CPField
    {
        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlAttribute("FieldType")]
        public VirtualCPFieldType FieldType { get; set; }

        [XmlAttribute("DefaultValue")]
        public string DefaultValue { get; set; }
    }
}
