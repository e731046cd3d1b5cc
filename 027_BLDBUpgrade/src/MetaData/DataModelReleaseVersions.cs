/*
 * XML shape of released data model versions, with each repeated Version element becoming one list
 * entry.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BL.DBUpgrade.MetaData
{
    [System.Serializable]
    public class DataModelReleaseVersions
    {
        [XmlElement("Version")]
        public List<DataModelVersion> Version { get; set; }
    }
}
