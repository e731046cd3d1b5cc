using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BL.Compile.Metadata
{
    /// <summary>
    /// A CP block shared by several BL sets: the identifier field Name tells which set a record
    /// belongs to, by the value each FeatureSetMap gives it.
    /// </summary>
    [Serializable]
    public class FeatureIdentifier
    {
        [XmlAttribute("Name")]
        public String Name { get; set; }

        [XmlAttribute("BlockName")]
        public String BlockName { get; set; }

        [XmlElement("FeatureSetMap")]
        public List<FeatureSetMap> FeatureSetMapList { get; set; } = new List<FeatureSetMap>();
    }

    [Serializable]
    public class FeatureSetMap
    {
        [XmlAttribute("SetName")]
        public String SetName { get; set; }

        [XmlAttribute("Value")]
        public String Value { get; set; }
    }
}
