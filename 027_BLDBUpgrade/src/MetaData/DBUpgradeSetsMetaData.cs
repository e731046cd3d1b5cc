/*
 * XML shape of upgrade set metadata: a DBUpgradeSets root whose repeated DBUpgradeSet elements
 * fill UpgradeSets.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BL.DBUpgrade.MetaData
{
    [XmlType("DBUpgradeSets")]
    [System.Serializable]
    public class DBUpgradeSetsMetaData
    {
        [XmlElement("DBUpgradeSet")]
        public List<UpgradeSetsMetaData> UpgradeSets{get;set;}
    }
}
