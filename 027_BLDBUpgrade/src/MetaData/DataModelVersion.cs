using System;
using System.Xml.Serialization;

namespace BL.DBUpgrade.MetaData
{
    /// <summary>
    /// Описывает версию модели данных.
    /// </summary>
    [Serializable]
    public class DataModelVersion
    {
        /// <summary>
        /// Значение версии.
        /// </summary>
        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}
