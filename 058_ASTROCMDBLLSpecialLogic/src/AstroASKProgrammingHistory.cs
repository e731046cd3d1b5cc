/*
 * Holds an Advanced System Key programming history and converts it to and from XML text with
 * XmlSerializer. The history is a version number plus a list of items, each carrying a
 * last-program date-time string and a serial number. The string constructor loads the text into an
 * XmlDocument, deserializes a separate instance from its root element and copies that instance's
 * two properties into itself. ToXML goes the other way. Both directions wrap any failure in a
 * plain Exception that keeps only the inner message.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ASTRO.CMDBLL.SpecialLogic
{
    # region AstroASKLogProgrammingHistory

    /// <summary>
    /// Serialize and Deserialize of AstroASKLogProgrammingHistory for the Advanced System Key info
    /// </summary>
    [Serializable()]
    public class AstroASKProgrammingHistory
    {
        /// <summary>
        /// If the XML has no Version element, the deserialized object keeps the 1 set by the
        /// parameterless constructor, so 1 carries over.
        /// </summary>
        public Int32 Version { get; set; }

        public Collection<ASKProgrammingHistoryItem> Recset { get; set; }

        /// <summary>
        /// XmlSerializer creates instances through this constructor when deserializing; called
        /// directly it gives an empty version-1 history.
        /// </summary>
        public AstroASKProgrammingHistory()
        {
            Version = 1;
            Recset = new Collection<ASKProgrammingHistoryItem>();
        }

        /// <summary>
        /// Null, empty or whitespace-only text gives the same empty version-1 history as the
        /// parameterless constructor; any other text must be XML whose root matches this type, or
        /// the constructor throws.
        /// </summary>
        public AstroASKProgrammingHistory(String xmlData)
        {
            if (!String.IsNullOrWhiteSpace(xmlData))
            {
                try
                {
                    // serialize into xmlDocument
                    using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(xmlData)))
                    {
                        ms.Flush();
                        // Rewinds to the start so Load reads the whole text.
                        ms.Position = 0;
                        XmlDocument xmlDoc = new XmlDocument();
                        // With no resolver, external resources referenced by the text, such as
                        // DTDs, are not fetched while loading.
                        xmlDoc.XmlResolver = null;
                        xmlDoc.Load(ms);

                        // Reading starts at the root element, so the declaration and anything else
                        // outside the root never reach the serializer.
                        using (XmlNodeReader xmlNodeReader = new XmlNodeReader(xmlDoc.DocumentElement))
                        {
                            // deserialize into the structure
                            var serializer = new XmlSerializer(typeof(AstroASKProgrammingHistory));
                            AstroASKProgrammingHistory xmlStruct = (AstroASKProgrammingHistory)serializer.Deserialize(xmlNodeReader);
                            this.Version = xmlStruct.Version;
                            // This instance takes over the deserialized object's collection
                            // itself, not a copy of its items.
                            this.Recset = xmlStruct.Recset;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Only the message text survives; the caught exception is not attached as the
                    // inner exception.
                    throw new Exception("ASKProgrammingHistory could not be deserialized from XML data: " + e.Message);
                }
            }
            else
            {
                Version = 1;
                Recset = new Collection<ASKProgrammingHistoryItem>();
            }
        }

        internal String ToXML()
        {
            String xmlData = null;

            try
            {
                // serialize
                using (MemoryStream ms = new MemoryStream())
                {
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    // Registering an empty prefix with an empty namespace keeps the serializer
                    // from writing the xsi and xsd namespace declarations on the root.
                    ns.Add("", "");
                    var serializer = new XmlSerializer(typeof(AstroASKProgrammingHistory));

                    serializer.Serialize(ms, this, ns);
                    // Decoded as UTF-8, the same encoding the string constructor uses to turn the
                    // text back into bytes.
                    xmlData = Encoding.UTF8.GetString(ms.ToArray());
                }
            }
            catch (Exception e)
            {
                throw new Exception("ASKProgrammingHistory could not be serialized: " + e.Message);
            }

            return xmlData;
        }
    };

    [Serializable()]
    [XmlType("Node")] // the array elements are named as "Node", not using the class name
    public class ASKProgrammingHistoryItem
    {
        /// <summary>
        /// Both properties are written as attributes of each Node element rather than as child
        /// elements, and their text is kept as-is.
        /// </summary>
        [XmlAttribute]
        public String LastProgramDateTime { get; set; }

        [XmlAttribute]
        public String SerialNumber { get; set; }
    };

    #endregion
}
