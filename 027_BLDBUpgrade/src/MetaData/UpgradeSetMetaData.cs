using System;
using System.Xml.Serialization;

namespace BL.DBUpgrade.MetaData
{
    /// <summary>
    /// Описывает метаданные набора обновлений.
    /// </summary>
    [Serializable]
    public class UpgradeSetMetaData
    {
        /// <summary>
        /// Идентификатор набора обновлений.
        /// </summary>
        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}
