using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace BL.DBUpgrade.MetaData
{
    /// <summary>
    /// Описывает метаданные наборов обновлений.
    /// </summary>
    [Serializable]
    public class UpgradeSetsMetaData
    {
        /// <summary>
        /// Версия модели данных, для которой созданы наборы обновлений.
        /// </summary>
        [XmlAttribute("version")]
        public string Version { get; set; }

        /// <summary>
        /// Метаданные наборов обновлений.
        /// </summary>
        [XmlElement("Set")]
        public List<UpgradeSetMetaData> Set { get; set; }
    }
}
