/*
 * Defines the XML form of a data profile's trunking group IDs: a Version number and a list of Node
 * elements, each with a DataGroupID attribute. The string constructor parses that form and ToXML
 * writes it, both through the private XmlSerializer field. RMUtilities uses the pair to move group
 * IDs between the data profile record set and text.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using SeldeTro;
using AcpBusinessLayer;
using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;

using System.Runtime.Serialization.Json;
using System.ServiceModel;

namespace SpecialFeatures.Utilities
{
    /// <summary>
    /// This section defines XML structure for Trunking record set.
    /// </summary>
    [Serializable]
    public class AstroDataProfTrunkingGroupgIDs
    {
        public int Version { get; set; }
        public Collection<Astro25DataGroupID> Recset { get; set; }
        [NonSerialized]
        XmlSerializer x = new XmlSerializer(typeof(AstroDataProfTrunkingGroupgIDs));
        /// <summary>
        /// Starts at Version 1 with an empty list. RMUtilities fills this list before export.
        /// </summary>
        internal AstroDataProfTrunkingGroupgIDs()
        {
            Version = 1;
            Recset = new Collection<Astro25DataGroupID>();
        }

        /// <summary>
        /// Empty or whitespace input gives Version 1 and an empty list. Otherwise the XML is loaded
        /// into a document with no resolver and deserialized, and the result's Version and Recset
        /// are copied in. Any failure comes out as a plain Exception holding only the inner
        /// message.
        /// </summary>
        public AstroDataProfTrunkingGroupgIDs(string xmlData)
        {
            if (!string.IsNullOrWhiteSpace(xmlData))
            {
                try
                {
                    System.IO.MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlData));
                    stream.Flush();
                    stream.Position = 0;
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(stream);
                    XmlNodeReader reader = new XmlNodeReader(xmlDoc.DocumentElement);
                    AstroDataProfTrunkingGroupgIDs spt = (AstroDataProfTrunkingGroupgIDs)x.Deserialize(reader);
                    Version = spt.Version;
                    Recset = spt.Recset;
                }
                catch (Exception ex)
                {
                    throw new Exception("AstroDataProfTrunkingGroupgIDs could not be deserialized from XML data: " + ex.Message);
                }
            }
            else
            {
                Version = 1;
                Recset = new Collection<Astro25DataGroupID>();
            }
        }
        internal string ToXML()
        {
            String uploadData = null;
            try
            {
                MemoryStream stream = new MemoryStream();
                XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                // The empty prefix mapping keeps the default xsi and xsd namespace declarations
                // off the root element.
                namespaces.Add(String.Empty, String.Empty);
                x.Serialize(stream, this, namespaces);
                System.Text.UTF8Encoding uTF8Encoding = new System.Text.UTF8Encoding();
                // The bytes are decoded as UTF-8, the encoding the string constructor uses when it
                // reads this text back.
                uploadData = uTF8Encoding.GetString(stream.ToArray());
                stream.Close();
            }
            catch (Exception ex)
            {
                throw new Exception("AstroDataProfTrunkingGroupgIDs could not be serialized: " + ex.Message);
            }
            return uploadData;
        }
    }

    [Serializable]
    [XmlType("Node")]
    public class Astro25DataGroupID
    {
        /// <summary>
        /// Written as an attribute on each Node element rather than as a child element.
        /// </summary>
        [XmlAttribute()]
        public int DataGroupID { get; set; }

        public Astro25DataGroupID()
        {
        }
    }
}
