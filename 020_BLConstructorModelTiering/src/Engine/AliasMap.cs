using System.Collections.Generic;
using System.Xml.Serialization;

namespace BL.Constructor.ModelTiering.Engine
{
    /// <summary>
    /// The aliases of the model-tiering file: names that stand for an option condition, given
    /// by map or by several Map items (joined with "||"). Aliases may name other aliases.
    /// </summary>
    [XmlRoot(Namespace = "http://www.vendor.example/mtf/AliasMap")]
    public class AliasMap
    {
        [XmlElement("Alias")]
        public List<Alias> Alias { get; set; } = new List<Alias>();
    }

    public class Alias
    {
        [XmlAttribute("name")]
        public string name { get; set; }

        [XmlAttribute("map")]
        public string map { get; set; }

        [XmlElement("Map")]
        public List<MapItem> maps { get; set; }
    }
}
