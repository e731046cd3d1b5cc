using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The options of a radio model (its feature options and their states). A codeplug keeps them
    /// as XML (its CFS).
    /// </summary>
    [Serializable]
    public class OptionsCollection
    {
        public List<OptionDesItem> OptionsList { get; set; } = new List<OptionDesItem>();

        /// <summary>
        /// The options collection that the XML serializer wrote.
        /// </summary>
        public static OptionsCollection DeserializeFromXML(string xml)
        {
            using (StringReader reader = new StringReader(xml))
            {
                return (OptionsCollection)new XmlSerializer(typeof(OptionsCollection)).Deserialize(reader);
            }
        }

        /// <summary>
        /// True when the collection holds an option with the same tag.
        /// </summary>
        public bool ContainOption(OptionDesItem option)
        {
            return this.OptionsList.Exists(item => item.OptionTag == option.OptionTag);
        }

        public string SerializeToXML()
        {
            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(OptionsCollection));
            using (var writer = new System.IO.StringWriter(System.Globalization.CultureInfo.InvariantCulture))
            {
                serializer.Serialize(writer, this);
                return writer.ToString();
            }
        }
    }
}
