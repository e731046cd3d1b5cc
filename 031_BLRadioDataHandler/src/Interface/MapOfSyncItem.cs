using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;

namespace BL.RadioDataHandler.Interface
{
    /// <summary>
    /// One item of a sync map: the entity property (of the entity type EM_TYPE) that the BL
    /// children of a record set map to, what the item is used for, and the converter between them.
    /// </summary>
    public class MapOfSyncItem
    {
        [XmlAttribute("EM_TYPE")]
        public SyncDataTypes EmType { get; set; }

        [XmlAttribute("DATA_USAGE")]
        public DataUsageEnum DataUsage { get; set; }

        public string PropertyInfoName { get; set; }

        public string BLRecSetName { get; set; }

        [XmlElement("ChildItemNames")]
        public List<string> ChildItemNames { get; set; } = new List<string>();

        /// <summary>
        /// The converter class, in the namespace "{PAC}.RadioDataOperation" of the PAC's creater.
        /// </summary>
        public string BL2EMConverter { get; set; }

        /// <summary>
        /// For an embedded record set: the map file of its records' items.
        /// </summary>
        public string ChildMapItemsDefFile { get; set; }

        public MapItemType ItemType { get; set; }

        /// <summary>
        /// True when the entity property holds a list.
        /// </summary>
        public bool EmPropertyIsList { get; set; }
    }

    /// <summary>
    /// The sync map of one record set, read from a "MapOfSyncFields" XML resource.
    /// </summary>
    [XmlRoot("MapOfOneTypeOfRecset")]
    public class MapOfOneTypeOfRecset
    {
        [XmlAttribute]
        public string BLRecSetName { get; set; }

        /// <summary>
        /// The record sync handler class, in the namespace "{PAC}.RadioDataOperation".
        /// </summary>
        [XmlAttribute]
        public string RecordSyncHandler { get; set; }

        /// <summary>
        /// True when the set's records are entries of the sync data.
        /// </summary>
        [XmlAttribute]
        public bool IsEntryForSyncData { get; set; }

        [XmlAttribute]
        public bool NeedSyncBackRadioSpecificFields { get; set; }

        /// <summary>
        /// True when the set is in a configuration's sync data even with no record.
        /// </summary>
        [XmlAttribute]
        public bool ForceInSyncData { get; set; }

        [XmlAttribute]
        public bool ContainsRadioSpecific { get; set; }

        [XmlAttribute]
        public bool ContainsConfigSpecific { get; set; }

        /// <summary>
        /// The entity list that holds the set's records, and the entity property that holds a
        /// record's UUID.
        /// </summary>
        [XmlAttribute]
        public string EMListName { get; set; }

        [XmlAttribute]
        public string EMUuidRef { get; set; }

        [XmlElement("MapOfSyncItem")]
        public List<MapOfSyncItem> ItemsList { get; set; } = new List<MapOfSyncItem>();

        public static MapOfOneTypeOfRecset DeserializeFromXmlStream(Stream stream)
        {
            return (MapOfOneTypeOfRecset)new XmlSerializer(typeof(MapOfOneTypeOfRecset)).Deserialize(stream);
        }
    }
}
