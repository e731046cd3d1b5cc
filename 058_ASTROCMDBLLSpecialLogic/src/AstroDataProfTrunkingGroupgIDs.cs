/*
 * Holds the trunking group (data group) IDs of a data profile as a version number plus a list of
 * integer IDs, and converts them to and from XML text. The string constructor parses the text into
 * an XmlDocument and deserializes from its root element, then takes the result's Version and
 * Recset. ToXML serializes the current state to UTF-8 text without namespace declarations. Any
 * failure in either direction becomes a plain Exception that carries the inner message.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ASTRO.CMDBLL.SpecialLogic
{
    # region AstroDataProfTrunkingGroupgIDs

    /// <summary>
    /// Serialize and Deserialize of TrunkingGroupIDs field for the DataProfile in ASTRO25.
    /// </summary>
    [Serializable()]
    public class AstroDataProfTrunkingGroupgIDs
    {
        public Int32 Version { get; set; }
        /// <summary>
        /// Serialized as one Node element per ID; the string constructor replaces this collection
        /// rather than merging into it.
        /// </summary>
        public Collection<Astro25DataGroupID> Recset { get; set; }

        /// <summary>
        /// Internal, so only code in this assembly can start from an empty version-1 list; the
        /// serializer also builds its result object through it.
        /// </summary>
        internal AstroDataProfTrunkingGroupgIDs()
        {
            Version = 1;
            Recset = new Collection<Astro25DataGroupID>();
        }

        /// <summary>
        /// Blank, whitespace-only or null text skips parsing and yields an empty version-1 list.
        /// </summary>
        public AstroDataProfTrunkingGroupgIDs(String xmlData)
        {
            if (!String.IsNullOrWhiteSpace(xmlData))
            {
                try
                {
                    // serialize into xmlDocument
                    using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(xmlData)))
                    {
                        ms.Flush();
                        // Moves back to the first byte before the document is loaded.
                        ms.Position = 0;
                        XmlDocument xmlDoc = new XmlDocument();
                        // No resolver is set, so no external entity or DTD is fetched during Load.
                        xmlDoc.XmlResolver = null;
                        xmlDoc.Load(ms);

                        using (XmlNodeReader xmlNodeReader = new XmlNodeReader(xmlDoc.DocumentElement))
                        {
                            // deserialize into the structure
                            var serializer = new XmlSerializer(typeof(AstroDataProfTrunkingGroupgIDs));
                            // A root element that does not match this type makes Deserialize
                            // throw, which is then caught below.
                            AstroDataProfTrunkingGroupgIDs xmlStruct = (AstroDataProfTrunkingGroupgIDs)serializer.Deserialize(xmlNodeReader);
                            this.Version = xmlStruct.Version;
                            this.Recset = xmlStruct.Recset;
                        }
                    }
                }
                catch (Exception e)
                {
                    // The inner exception is reduced to its message text.
                    throw new Exception("AstroDataProfTrunkingGroupgIDs could not be deserialized from XML data: " + e.Message);
                }
            }
            else
            {
                Version = 1;
                Recset = new Collection<Astro25DataGroupID>();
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
                    // An empty prefix mapped to an empty namespace removes the xsi and xsd
                    // declarations from the output.
                    ns.Add("", "");
                    var serializer = new XmlSerializer(typeof(AstroDataProfTrunkingGroupgIDs));

                    serializer.Serialize(ms, this, ns);
                    // Read back as UTF-8 to match the string constructor.
                    xmlData = Encoding.UTF8.GetString(ms.ToArray());
                }
            }
            catch (Exception e)
            {
                throw new Exception("AstroDataProfTrunkingGroupgIDs could not be serialized: " + e.Message);
            }

            return xmlData;
        }
    };
    #endregion

    #region Astro25DataGroupID

    [Serializable()]
    [XmlType("Node")] // the array elements are named as "Node", not using the class name
    public class Astro25DataGroupID
    {
        /// <summary>
        /// Written as a DataGroupID attribute; for example, ID 12 becomes a Node element whose
        /// DataGroupID attribute is "12".
        /// </summary>
        [XmlAttribute]
        public Int32 DataGroupID { get; set; }
    };
    #endregion
}
