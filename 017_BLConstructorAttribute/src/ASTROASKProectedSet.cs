using System.Collections.Generic;
using System.Xml.Serialization;

namespace BL.Constructor.Attribute
{
    /// <summary>
    /// The fields of one set that an ASK protects, as the ASK field map lists them.
    /// </summary>
    [XmlInclude(typeof(FieldMap))]
    [System.Serializable]
    public class ASTROASKProectedSet
    {
        [XmlAttribute("SetName")]
        public string SetName { get; set; }

        [XmlElement("FieldMap")]
        public List<FieldMap> FieldMapList { get; set; } = new List<FieldMap>();
    }
}
