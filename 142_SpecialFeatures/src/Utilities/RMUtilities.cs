/*
 * Converts two radio record sets to and from XML strings: a data profile's trunking data group
 * IDs, and the radio's advanced system key programming history. The methods that return a string
 * walk a business-layer record set, copy each inner section's values into a plain serializable
 * list, and call ToXML. The methods that take XML first build that list through the XML
 * constructor, then clear and refill the record set. AstroASKProgrammingHistory and
 * ASKProgrammingHistoryItem set the XML shape for the history, and AstroDataProfTrunkingGroupgIDs
 * does the same for group IDs. Refilling writes static _Min fields and record set limits, so those
 * calls change state shared beyond their arguments.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;
using System.Runtime.Serialization.Json;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using System.Xml;

using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;

namespace SpecialFeatures.Utilities
{
    public static class RMUtilities
    {
        /// <summary>
        /// This method populates TrunkingGroupIDs to XML to Serialization.. 
        /// Since it can't directly serialize in BL, GUI complication.
        /// </summary>
        /// <param name="RefDataProfile"></param>
        /// <returns>string</returns>
        public static string PopulateTrunkingGroupIDs(DataProfiles RefDataProfile)
        {
            // The list starts empty with Version 1. A null profile, or one that fails the trunking
            // check, still gives a valid XML document with no nodes.
            AstroDataProfTrunkingGroupgIDs astroDataProfilesTrunkingIDs = new AstroDataProfTrunkingGroupgIDs();


            if (RefDataProfile != null && DataProfilesConstraints.conDataProfileTypeTrunking(RefDataProfile.TrunkingGroupID))
            {
                TrunkingGroupIDListInnerRecset trunkingIDRecset = RefDataProfile.TrunkingGroupID.EmbeddedRecset as TrunkingGroupIDListInnerRecset;
                if (trunkingIDRecset != null)
                {
                    foreach (FeatureNode node in trunkingIDRecset)
                    {
                        // Each node's section is looked up by key 10507. Nodes whose section is
                        // missing or of another type add nothing.
                        TrunkingGroupIDListInnerSection inner = node[10507] as TrunkingGroupIDListInnerSection;
                        if (inner != null)
                        {
                            Astro25DataGroupID dataGroup = new Astro25DataGroupID();
                            dataGroup.DataGroupID = inner.DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204Value;
                            astroDataProfilesTrunkingIDs.Recset.Add(dataGroup);
                        }
                    }
                }

            }
            // The string returned here is the input that PopulateAstroCpsTrunkingGroupIDs expects.
            return astroDataProfilesTrunkingIDs.ToXML();
        }

        /// <summary>
        /// This method populates Serialized  string  to TrunkingGroupIDs
        /// </summary>
        /// <param name="RefDataProfile"></param>
        /// <param name="trunkingGroupIDXml"></param>
        public static void PopulateAstroCpsTrunkingGroupIDs(ref DataProfiles RefDataProfile,
            string trunkingGroupIDXml)
        {
            if (RefDataProfile != null)
            {
                TrunkingGroupIDListInnerRecset trunkingIDRecset = RefDataProfile.TrunkingGroupID.EmbeddedRecset as TrunkingGroupIDListInnerRecset;
                AstroDataProfTrunkingGroupgIDs trunkingGroupIdObj = new AstroDataProfTrunkingGroupgIDs(trunkingGroupIDXml);
                // Empty or whitespace XML gives an empty list, so the record set is left as it was
                // rather than cleared. Malformed XML throws from the constructor above before
                // anything is changed.
                if (trunkingIDRecset != null && trunkingGroupIdObj.Recset.Count > 0)
                {
                    // The limits are set before Clear and AddRecord: minimum zero, maximum 8. _Min
                    // is static, so the new minimum applies to this record set type as a whole,
                    // not only to this profile.
                    TrunkingGroupIDListInnerRecset._Min = 0;
                    trunkingIDRecset.SetMax(8);
                    trunkingIDRecset.Clear();
                    for (int i = 0; i < trunkingGroupIdObj.Recset.Count; i++)
                    {
                        // Each node is built against the record set it is then added to, and
                        // carries one group ID taken in list order.
                        TrunkingGroupIDListInner node = new TrunkingGroupIDListInner(trunkingIDRecset);
                        node.TrunkingGroupIDListInnerSection.DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204Value = trunkingGroupIdObj.Recset[i].DataGroupID;
                        trunkingIDRecset.AddRecord(node);
                    }
                }
            }
        }

        /// <summary>
        /// This method populates ASKProgramming History to Serialization data
        ///  Since it can't directly serialize in BL, GUI complication.
        /// </summary>
        /// <returns>string</returns>
        public static string PopulateAstroSysKeyLog()
        {
            AstroASKProgrammingHistory astroASKProgramLogObj = new AstroASKProgrammingHistory();

            // Feature 2049 is taken as the radio information record set, and only its first record
            // is read.
            RadioInformationRecset paRadioInformationRecset = FeatureManager.GetFeature(2049) as RadioInformationRecset;
            if (paRadioInformationRecset != null)
            {
                RadioInformation paRadioInformation = paRadioInformationRecset[0] as RadioInformation;
                if (paRadioInformation != null)
                {
                    ASKProgrammingHistoryInnerRecset paAsKProgramingHistoryInnerRecset = paRadioInformation.AdvancedSystemKeyInfo.EmbeddedRecset as ASKProgrammingHistoryInnerRecset;
                    if (paAsKProgramingHistoryInnerRecset != null)
                    {
                        foreach (FeatureNode node in paAsKProgramingHistoryInnerRecset)
                        {
                            // Section key 10113 holds one history entry's program date and serial
                            // number. Nodes without it are skipped.
                            ASKProgrammingHistoryInnerSection datasection = node[10113] as ASKProgrammingHistoryInnerSection;
                            if (datasection != null)
                            {
                                ASKProgrammingHistoryItem aSKProgrammingHistoryItem = new ASKProgrammingHistoryItem();
                                aSKProgrammingHistoryItem.LastProgramDateTime = datasection.RadInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410Value;
                                aSKProgrammingHistoryItem.SerialNumber = datasection.RadInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411Value;
                                astroASKProgramLogObj.Recset.Add(aSKProgrammingHistoryItem);
                            }
                        }
                    }
                }
            }
            // Version 1 with an empty list is returned when the feature, its first record or the
            // history record set is not available.
            return astroASKProgramLogObj.ToXML();
        }


        /// <summary>
        /// This method populates Serialized  string  PopulateAstroSysKeyLog to ASKProgrammingHistory
        /// </summary>
        /// <param name="astroSysKeyLogXml"></param>
        public static void PopulateAstroCpsASKProgrammingHistoryRecset(string astroSysKeyLogXml)
        {
            RadioInformationRecset paRadioInformationRecset = FeatureManager.GetFeature(2049) as RadioInformationRecset;
            if (paRadioInformationRecset != null)
            {
                RadioInformation paRadioInformation = paRadioInformationRecset[0] as RadioInformation;
                if (paRadioInformation != null)
                {
                    ASKProgrammingHistoryInnerRecset astroASKProgramRecset = paRadioInformation.AdvancedSystemKeyInfo.EmbeddedRecset as ASKProgrammingHistoryInnerRecset;
                    // The XML is parsed before the record set is touched, so bad XML throws and
                    // leaves the history unchanged.
                    AstroASKProgrammingHistory astroASKProgramLogObj = new AstroASKProgrammingHistory(astroSysKeyLogXml);
                    if (astroASKProgramRecset != null && astroASKProgramLogObj.Recset.Count > 0)
                    {
                        // SortedList orders entries by LastProgramDateTime, ascending. When
                        // several entries share a time, only the first one seen is kept.
                        SortedList<long, ASKProgrammingHistoryItem> dataDate = new SortedList<long, ASKProgrammingHistoryItem>();
                        foreach (ASKProgrammingHistoryItem item in astroASKProgramLogObj.Recset)
                        {
                            if (!dataDate.ContainsKey(item.LastProgramDateTime))
                            {
                                dataDate.Add(item.LastProgramDateTime, item);
                            }
                        }
                        if (dataDate.Count > 0)
                        {
                            ASKProgrammingHistoryInnerRecset._Min = 0;
                            astroASKProgramRecset.SetMax(25);
                            astroASKProgramRecset.Clear();
                            int pblCount = 0;
                            // Walks from the latest time downward and keeps at most 25 entries, so
                            // the record set is rebuilt newest first. Example: 30 distinct times
                            // keep indexes 29 down to 5, which are the 25 latest.
                            for (int j = dataDate.Count - 1; j >= 0; j--)
                            {
                                if (pblCount >= 25)
                                    break;
                                ASKProgrammingHistoryItem item = dataDate.Values[j];
                                ASKProgrammingHistoryInner datalog = new ASKProgrammingHistoryInner(astroASKProgramRecset);
                                // Serial numbers are stored upper-cased. A null SerialNumber makes
                                // ToUpper throw here.
                                datalog.ASKProgrammingHistoryInnerSection.RadInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411Value = item.SerialNumber.ToUpper();
                                datalog.ASKProgrammingHistoryInnerSection.RadInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410Value = item.LastProgramDateTime;
                                astroASKProgramRecset.AddRecord(datalog);
                                pblCount++;
                            }
                        }
                        // After the refill, the maximum drops from 25 to the number of records
                        // actually added.
                        astroASKProgramRecset.SetMax(astroASKProgramRecset.Count);
                    }
                }
            }
        }
    }


    /// <summary>
    /// This section defines XML structure for ASK programming history record set.
    /// </summary>
    [Serializable]
    public class AstroASKProgrammingHistory
    {
        public int Version { get; set; }
        public Collection<ASKProgrammingHistoryItem> Recset { get; set; }
        /// <summary>
        /// The serializer is a private field, so XmlSerializer does not write it. NonSerialized
        /// also keeps it out of binary serialization.
        /// </summary>
        [NonSerialized]
        XmlSerializer x = new XmlSerializer(typeof(AstroASKProgrammingHistory));
        public AstroASKProgrammingHistory()
        {
            // These defaults are what an instance built for export starts with, and what empty XML
            // input gives.
            Version = 1;
            Recset = new Collection<ASKProgrammingHistoryItem>();
        }

        /// <summary>
        /// Deserializes a second instance through the field serializer and copies its Version and
        /// Recset into this one.
        /// </summary>
        public AstroASKProgrammingHistory(string xmlData)
        {
            if (!string.IsNullOrWhiteSpace(xmlData))
            {
                try
                {
                    MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(xmlData));
                    stream.Flush();
                    stream.Position = 0;
                    XmlDocument xmlDoc = new XmlDocument();
                    // With no resolver, external resources referenced by the document are not
                    // fetched while it loads.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(stream);
                    XmlNodeReader reader = new XmlNodeReader(xmlDoc.DocumentElement);
                    AstroASKProgrammingHistory spt = (AstroASKProgrammingHistory)x.Deserialize(reader);
                    Version = spt.Version;
                    Recset = spt.Recset;
                }
                catch (Exception ex)
                {
                    // Any load or deserialize failure is rethrown as a plain Exception carrying
                    // only the inner message.
                    throw new Exception("ASKProgrammingHistory could not be deserialized from XML data: " + ex.Message);
                }
            }
            else
            {
                Version = 1;
                Recset = new Collection<ASKProgrammingHistoryItem>();
            }
        }
        internal string ToXML()
        {
            string uploadData = null;
            try
            {
                MemoryStream stream = new MemoryStream();
                XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                // Mapping the empty prefix to the empty namespace keeps XmlSerializer's default
                // xsi and xsd declarations off the root element.
                namespaces.Add(string.Empty, string.Empty);
                x.Serialize(stream, this, namespaces);
                // The bytes are turned into text as UTF-8, the same encoding the XML constructor
                // uses to read them back.
                uploadData = Encoding.UTF8.GetString(stream.ToArray());
                stream.Close();
            }
            catch (Exception ex)
            {
                throw new Exception("ASKProgrammingHistory could not be serialized: " + ex.Message);
            }
            return uploadData;
        }
    }

    /// <summary>
    /// XmlType("Node") names each list element Node, and both properties become attributes on it.
    /// The program time is carried as a long exactly as the record set holds it.
    /// </summary>
    [Serializable]
    [XmlType("Node")]
    public class ASKProgrammingHistoryItem
    {
        [XmlAttribute()]
        public long LastProgramDateTime { get; set; }
        [XmlAttribute()]
        public string SerialNumber { get; set; }
        public ASKProgrammingHistoryItem()
        {
        }
    }
}
