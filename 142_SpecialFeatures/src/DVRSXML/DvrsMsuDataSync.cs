/*
 * Produces an XML export of the radio's DVRS-related settings, stamps it with a CRC32 hash and
 * writes it to disk. BuildDvrsExportData walks the radio-wide features and every zone's channel
 * list into a tree of DvrsElementItem nodes. Along the way it turns coded values into text through
 * the Covert helpers and the band classifiers. ExportElement turns that tree into elements of the
 * xmlDoc field. CalculateHashCode drives the build, hashes the serialized text, then fills in the
 * hash, language and timestamp and sets xmlDocGen. ExportToXmlDoc writes the stored document only
 * after a successful CalculateHashCode, and BuildFileName supplies a name for the output file.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using ConstraintHelper;
using Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu;
using Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
using FrequencyBand = ConstraintHelper.UtilityMack.FrequencyBand;

namespace SpecialFeatures.DVRSXML
{
    /// <summary>
    /// Holds the generated document between calls, so one instance must run CalculateHashCode
    /// before ExportToXmlDoc. Each CalculateHashCode call replaces the previous document and
    /// timestamp.
    /// </summary>
    public class DvrsMsuDataSync
    {
        /// <summary>
        /// Rebuilt from scratch by every CalculateHashCode call and read only by ExportToXmlDoc. It
        /// can be left partly filled when generation fails, which is why the export also checks
        /// xmlDocGen.
        /// </summary>
        private XmlDocument xmlDoc;
        /// <summary>
        /// This is set only after the hash, language and time have all been filled in. If an
        /// exception occurs partway through, it stays false and nothing is exported.
        /// </summary>
        private bool xmlDocGen = false;

        /// <summary>
        /// Returns the CRC32 of the document as first built, while the hash field, Language and
        /// LastModifiedDateTime still hold empty strings. So the hash does not depend on the clock
        /// or on itself, and reproducing it requires serializing the same tree with those three
        /// values empty. Returns 0 when the build fails before the hash is taken.
        /// </summary>
        public uint CalculateHashCode()
        {
            //Default value, to indicate error in generation of hash code of DVRS data item
            //same default hash value should be used in DVRS and in ACP.
            uint retVal = 0;
            try
            {
                // Cleared first so that a failure anywhere below leaves ExportToXmlDoc refusing to
                // write a stale or half-built document.
                xmlDocGen = false;
                xmlDoc = new XmlDocument();

                //Create an XML declaration. 
                XmlDeclaration xmldecl;
                // The declaration is appended before the root element, and it is part of the
                // serialized text that gets hashed.
                xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);

                //Add the new node to the document.
                xmlDoc.AppendChild(xmldecl);

                // The tree carries empty placeholders for the hash, language and timestamp so the
                // XPath lookups further down find those nodes.
                var root = this.BuildDvrsExportData();

                // Converts the whole tree recursively in one call; the returned element is not yet
                // attached until the next step.
                var rootElement = ExportElement(xmlDoc, root);
                //Add the node to the document.
                xmlDoc.AppendChild(rootElement);

                // The document is serialized into memory only to be hashed, with the writer's
                // default no-indent formatting. ExportToXmlDoc later writes it again with
                // indentation, so the file differs in whitespace from the hashed text.
                using (StringWriter writer = new StringWriter())
                {
                    using (XmlTextWriter xmlwriter = new XmlTextWriter(writer))
                    {
                        xmlDoc.WriteTo(xmlwriter);

                        retVal = CRC32.CalculateHashCode(writer.ToString());
                        // Stored as eight upper-case hex digits, so a CRC of 0x1A2B is written as
                        // "00001A2B". The XPath matches the Field in the General section of the
                        // Radio Wide node, the only Field with that Name. Zone nodes also use
                        // Node/Section but never carry that field.
                        xmlDoc.SelectSingleNode("//Node/Section/Field[@Name='DVRS Field Hash']").InnerText = retVal.ToString("X8");
                    }
                    // Set only after hashing, so the hashed text always had an empty Language
                    // element.
                    xmlDoc.SelectSingleNode("//Language").InnerText = "en";

                    CultureInfo ci = new CultureInfo("en");
                    // Formatted with the English culture so the AM/PM designator does not follow
                    // the user's regional settings. The pattern gives month-day-year with a
                    // 12-hour clock.
                    xmlDoc.SelectSingleNode("//Field[@Name='LastModifiedDateTime']").InnerText = DateTime.Now.ToString("MM-dd-yyyy hh:mm tt", ci);
                }
                // Reached only when the hash, language and timestamp have all been written into
                // the document.
                xmlDocGen = true;
            }
            catch (Exception)
            {
                // Any failure in building, hashing or the XPath lookups lands here. If it comes
                // after the CRC was computed, that nonzero value is still returned even though
                // xmlDocGen stays false.
                SeldeTro.AppInfoManager.StatusMsgReport.RegisterMessage(SeldeTro.StatusMsgType.ERROR, AppResources.Export_DVRS_MSU_Data_Failed_Unable_To_Calculate_Hash_Code);
            }

            return retVal;
        }

        /// <summary>
        /// Builds DVRS_&lt;alias&gt;_&lt;serial&gt;.xml, or DVRS_&lt;serial&gt;.xml when the alias
        /// is empty, loses all its characters to the stripping below, or fails the file-creation
        /// test. A caller-supplied serial replaces the one stored in radio information. For
        /// example, alias "Fire:East/1" with serial "ABC123" becomes "DVRS_FireEast1_ABC123.xml".
        /// </summary>
        public string BuildFileName(string radioSerialNumber=null)
        {
            // Returned unchanged, with no .xml extension, only when no radio information object is
            // available.
            string filename = "DVRS_CPAlias_SerialNumber";
            string serialNumber = "";
            string codeplugAlias = "";

            // The first entry of the radio-information feature supplies both the stored serial
            // number and the alias.
            RadioInformation rInfo = SeldeTro.FeatureManager.GetFeature((int)SeldeTro.FeatureList.FEATURE_RADIO_INFORMATION)[0] as RadioInformation;

            if (rInfo == null)
            {
                return filename;
            }

            // Any non-null argument wins, even an empty string, which would give names such as
            // "DVRS_.xml"; only null falls back to the stored serial.
            if (radioSerialNumber == null)
            {
                serialNumber = rInfo.General.RadInfoGeneralSerialNumber_A9122Value;
            }
            else
            {
                serialNumber = radioSerialNumber;
            }

            //Name Format: DVRS_CPAlias_SerialNumber.xml
            codeplugAlias = rInfo.General.RadInfoGeneralCodeplugAlias_A7684Value;

            if (string.IsNullOrEmpty(codeplugAlias))
            {
                filename = string.Format("DVRS_{0}.xml", serialNumber);
            }
            else
            {
                // The loop removes these nine characters one occurrence at a time. Its inner while
                // repeats until none of that character is left, so "a::b" becomes "ab".
                char[] invalidFileNameCharacters = { '\\', '/', ':', '*', '?', '"', '<', '>', '|' };

                foreach (char invalidFilenameChar in invalidFileNameCharacters)
                {
                    while (codeplugAlias.Contains(invalidFilenameChar))
                    {
                        codeplugAlias = codeplugAlias.Remove(codeplugAlias.IndexOf(invalidFilenameChar), 1);
                    }
                }

                // An alias made only of stripped characters, such as "///", ends up empty here and
                // is left out of the name.
                if (string.IsNullOrEmpty(codeplugAlias))
                {
                    filename = string.Format("DVRS_{0}.xml", serialNumber);
                }
                else if (this.IsValidFileName(codeplugAlias))
                {
                    filename = string.Format("DVRS_{0}_{1}.xml", codeplugAlias, serialNumber);
                }
                else
                {
                    filename = string.Format("DVRS_{0}.xml", serialNumber);
                }
            }

            return filename;
        }

        /// <summary>
        /// Writes the document built by the last CalculateHashCode to the given path, indented, and
        /// reports the outcome through status messages. Returns false with no message at all when
        /// no document has been generated. A missing folder gets its own error message; any other
        /// exception gets the general write-error message.
        /// </summary>
        public bool ExportToXmlDoc(string xmlFullPath)
        {
            bool result = false;
            if (this.xmlDocGen)
            {
                XmlTextWriter xmlwriter = null;
                try
                {
                    // The file is created or overwritten; a null encoding makes XmlTextWriter
                    // write UTF-8.
                    xmlwriter = new XmlTextWriter(xmlFullPath, null);
                    xmlwriter.Formatting = System.Xml.Formatting.Indented;
                    // WriteContentTo writes the document's children, the declaration and the root
                    // element, rather than the document node itself.
                    this.xmlDoc.WriteContentTo(xmlwriter);
                    xmlwriter.Flush();

                    // The success message is posted only after the flush has completed without an
                    // exception.
                    SeldeTro.AppInfoManager.StatusMsgReport.RegisterMessage(SeldeTro.StatusMsgType.INFO, AppResources.Export_DVRS_MSU_Data_Completed);
                    result = true;
                }
                catch (DirectoryNotFoundException)
                {
                    SeldeTro.AppInfoManager.StatusMsgReport.RegisterMessage(SeldeTro.StatusMsgType.ERROR, AppResources.DVRS_Export_Location_Not_Exist_Or_Not_Reachable);
                }
                catch (Exception)
                {
                    SeldeTro.AppInfoManager.StatusMsgReport.RegisterMessage(SeldeTro.StatusMsgType.ERROR, AppResources.Export_DVRS_MSU_Data_Failed_Error_Writing_File);
                }
                finally
                {
                    // Closing in finally releases the file handle on the success path and on both
                    // failure paths.
                    if (xmlwriter != null)
                    {
                        xmlwriter.Close();
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Tests a name by creating a file of that name in the common application-data folder, then
        /// closing and deleting it. Any exception while building the path or creating the file
        /// makes it return false. That includes an invalid character or a folder the process cannot
        /// write to.
        /// </summary>
        private bool IsValidFileName(string fileName)
        {
            bool result;

            FileInfo fi = null;
            FileStream file = null;
            try
            {
                fi = new FileInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), fileName));
                
                if (fi != null)
                {
                    file = fi.Create();
                }

                // True exactly when Create returned a stream.
                result = file == null ? false : true;
            }
            catch(Exception)
            {
                result = false;
            }
            finally
            {
                // The test file is deleted only if it was opened, so a successful test leaves
                // nothing behind.
                if (file != null)
                {
                    file.Close();

                    if (fi != null)
                        fi.Delete();
                }
            }

            return result;
        }

        /// <summary>
        /// Converts one DvrsElementItem, and recursively all of its children, into elements owned
        /// by doc. It works depth-first and appends children in child-list order. A non-null
        /// AttrValue becomes the Name attribute that the XPath queries in CalculateHashCode match
        /// on. A null ElementValue leaves the element without text, while an empty string still
        /// goes through the InnerText setter.
        /// </summary>
        private XmlElement ExportElement(XmlDocument doc, DvrsElementItem root)
        {
            XmlElement element = doc.CreateElement(root.ElementName);

            if (root.AttrValue != null)
            {
                element.SetAttribute("Name", root.AttrValue);
            }

            if (root.ElementValue != null)
            {
                element.InnerText = root.ElementValue;
            }

            if (root.ChildList != null)
            {
                foreach (var child in root.ChildList)
                {
                    element.AppendChild(this.ExportElement(doc, child));
                }
            }

            return element;
        }

        /// <summary>
        /// Indexed by the integer value of FrequencyBand when writing the Frequency Band field, so
        /// its seven entries must stay in the same order as that enum's values. A band value of 7
        /// or more would throw IndexOutOfRangeException.
        /// </summary>
        private static string[] FrequencyBandStr = { "Multiband", "VHF", "UHF1", "UHF2", "700", "800", "900" };
        /// <summary>
        /// Maps the display-language selection to the English name written to the export. Several
        /// codes share a name: English and Simplified Chinese both give "English", and four Spanish
        /// variants give "Spanish". The remaining names come from the resource table read with the
        /// "en" culture, so the output does not follow the UI language. An unlisted code yields an
        /// empty string.
        /// </summary>
        internal String CovertDispMenuLanguage(int value)
        {
            String result = String.Empty;
            CultureInfo ci = new CultureInfo("en");
            switch (value)
            {
                case (int)Source_DVRS_Codeplug.LANGUAGE_ENGLISH:
                case (int)Source_DVRS_Codeplug.LANGUAGE_CHINESE_SIMPLIFIED:
                    result = "English";
                    break;
                case (int)Source_DVRS_Codeplug.LANGUAGE_FRENCH:
                    result = "French";
                    break;
                case (int)Source_DVRS_Codeplug.LANGUAGE_SPANISH:
                case (int)Source_DVRS_Codeplug.LANGUAGE_SPANISH_LATIN_AMERICAN:
                case (int)Source_DVRS_Codeplug.LANGUAGE_SPANISH_CANADIAN_FRENCH:
                case (int)Source_DVRS_Codeplug.LANGUAGE_SPANISH_EUROPEAN:
                    result = "Spanish";
                    break;
                case (int)Source_DVRS_Codeplug.LANGUAGE_PORTUGUESE:
                    result = "Portuguese";
                    break;
                case (int)Source_DVRS_Codeplug.LANGUAGE_BAHASA:
                    result = AcgResources.ResourceManager.GetString("ID_BAHASA", ci);
                    break;
                case (int)Source_DVRS_Codeplug.LANGUAGE_HEBREW:
                    result = AcgResources.ResourceManager.GetString("ID_HEBREW", ci);
                    break;
                case (int)Source_DVRS_Codeplug.LANGUAGE_RUSSIAN:
                    result = AcgResources.ResourceManager.GetString("ID_RUSSIAN", ci);
                    break;
                case (int)Source_DVRS_Codeplug.LANGUAGE_TRADITIONAL_CHINESE:
                    result = AcgResources.ResourceManager.GetString("ID_CHINESETRADITIONAL", ci);
                    break;
                case (int)Source_DVRS_Codeplug.LANGUAGE_ARABIC:
                    result = AcgResources.ResourceManager.GetString("ID_ARABIC", ci);
                    break;
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Each known band-split override code maps to a resource string read in English; any other
        /// code gives an empty string. BuildDvrsExportData uses it only for the Overlap Region Band
        /// Preference field, while the band classifiers below read the same setting as a raw
        /// number.
        /// </summary>
        internal String CovertTransmitPowerLevelsBandSplitOverride(int value)
        {
            String result = String.Empty;
            CultureInfo ci = new CultureInfo("en");
            switch (value)
            {
                case (int)Source_DVRS_Codeplug.BAND_SPLIT_OVERRIDE_NONE:
                    result = AcgResources.ResourceManager.GetString("ID_NONE", ci);
                    break;
                case (int)Source_DVRS_Codeplug.BAND_SPLIT_OVERRIDE_UHFR1:
                    result = AcgResources.ResourceManager.GetString("ID_UHFR1", ci);
                    break;
                case (int)Source_DVRS_Codeplug.BAND_SPLIT_OVERRIDE_UHFR2:
                    result = AcgResources.ResourceManager.GetString("ID_UHFR2", ci);
                    break;
                default:
                    break;
            }
            return result;
        }
        /// <summary>
        /// Converts the conventional receive voice/signal type through three resource keys, read in
        /// English; any other code becomes an empty string.
        /// </summary>
        internal String CovertRxVoiceSignalType(int value)
        {
            String result = String.Empty;
            CultureInfo ci = new CultureInfo("en");
            switch (value)
            {
                case (int)Source_DVRS_Codeplug.RX_VOICE_SIGNAL_NON_ASTRO:
                    result = AcgResources.ResourceManager.GetString("ID_NONASTRO", ci);
                    break;
                case (int)Source_DVRS_Codeplug.RX_VOICE_SIGNAL_ASTRO_ANALOG_PLUS:
                    result = AcgResources.ResourceManager.GetString("ID_MIXEDMODE", ci);
                    break;
                case (int)Source_DVRS_Codeplug.RX_VOICE_SIGNAL_ASTRO_DIGITAL_ONLY:
                    result = AcgResources.ResourceManager.GetString("ID_ASTRO", ci);
                    break;
                default:
                    break;
            }
            return result;
        }
        /// <summary>
        /// Called only when the signaling type is applicable, otherwise the export shows N/A
        /// instead. Unlisted codes give an empty string.
        /// </summary>
        internal String CovertSignalingSignalingType(int value)
        {
            String result = String.Empty;
            CultureInfo ci = new CultureInfo("en");
            switch (value)
            {
                case (int)Source_DVRS_Codeplug.SIGNALING_SIGNAL_TYPE_NONE:
                    result = AcgResources.ResourceManager.GetString("ID_NONE", ci);
                    break;
                case (int)Source_DVRS_Codeplug.SIGNALING_SIGNAL_TYPE_DTMF:
                    result = AcgResources.ResourceManager.GetString("ID_MDC", ci);
                    break;
                case (int)Source_DVRS_Codeplug.SIGNALING_SIGNAL_TYPE_INTERNATIONAL_MODULATION:
                    result = AcgResources.ResourceManager.GetString("ID_QUIKCALLII", ci);
                    break;
                default:
                    break;
            }
            return result;
        }
        /// <summary>
        /// Transmit counterpart of the receive converter, with two known codes; anything else gives
        /// an empty string.
        /// </summary>
        internal String CovertTxVoiceSignalType(int value)
        {
            String result = String.Empty;
            CultureInfo ci = new CultureInfo("en");
            switch (value)
            {
                case (int)Source_DVRS_Codeplug.TX_VOICE_SIGNAL_NON_ASTRO:
                    result = AcgResources.ResourceManager.GetString("ID_NONASTRO", ci);
                    break;
                case (int)Source_DVRS_Codeplug.TX_VOICE_SIGNAL_ASTRO_DIGITAL:
                    result = AcgResources.ResourceManager.GetString("ID_ASTRO", ci);
                    break;
                default:
                    break;
            }
            return result;
        }
        /// <summary>
        /// Used for a trunking channel talkgroup only when it does not reference a talkgroup entry.
        /// The raw values 0 and 65535 get named resource strings, and every other raw value yields
        /// an empty string rather than a hex number.
        /// </summary>
        internal String CovertTalkgroup(int value)
        {
            String result = String.Empty;
            CultureInfo ci = new CultureInfo("en");

            switch (value)
            {
                //Anytalkgroup
                case 0:
                    result = AcgResources.ResourceManager.GetString("ID_ATG", ci);
                    break;
                //Dynamic Talkgroup
                case 65535:
                    result = AcgResources.ResourceManager.GetString("ID_DYN", ci);
                    break;
                default:
                    break;
            }

            return result;
        }
        /// <summary>
        /// Gives text for conventional or trunking channels and an empty string for any other type.
        /// BuildDvrsExportData nevertheless treats every non-conventional type as trunking.
        /// </summary>
        internal String CovertChannelType(int value)
        {
            String result = String.Empty;
            CultureInfo ci = new CultureInfo("en");

            switch(value)
            {
                //CNV/CLR
                case (int)Source_DVRS_Codeplug.CHANNEL_TYPE_CONVENTIONAL:
                    result = AcgResources.ResourceManager.GetString("ID_CNV", ci);
                    break;
                //TRK/SEC
                case (int)Source_DVRS_Codeplug.CHANNEL_TYPE_TRUNKING:
                    result = AcgResources.ResourceManager.GetString("ID_TRK", ci);
                    break;
                default:
                    break;
            }

            return result;
        }
        /// <summary>
        /// Two protocol codes are named; every other code exports as an empty string.
        /// </summary>
        internal String CovertProtocolType(int value)
        {
            String result = String.Empty;
            CultureInfo ci = new CultureInfo("en");

            switch (value)
            {
                //TYP II
                case (int)Source_DVRS_Codeplug.PROTOCOL_TYPE_PRITATRO_TYPE_II:
                    result = AcgResources.ResourceManager.GetString("ID_II", ci);
                    break;
                //ASTRO 25
                case (int)Source_DVRS_Codeplug.PROTOCOL_TYPE_ROAMING_ASTRO_25:
                    result = AcgResources.ResourceManager.GetString("ID_ASTRO25", ci);
                    break;
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Builds the whole export tree from the live feature data. Under the root come Version, an
        /// empty Language, an empty LastModifiedDateTime field, the Radio Wide node, and then one
        /// Zone Channel Assignment node per qualifying zone. A zone qualifies when at least one of
        /// its channels has a DVRS profile. Each such zone node holds a Zone section followed by
        /// one Channels section per qualifying channel, as siblings rather than nested. Channels
        /// without a DVRS profile produce no output at all.
        /// </summary>
        internal DvrsElementItem BuildDvrsExportData()
        {
            DvrsElementItem retVal = new DvrsElementItem("DVRS_xml_doc", null, null);
            // The empty strings on the next two entries are placeholders that CalculateHashCode
            // fills in after hashing.
            retVal.Add(new DvrsElementItem("Version", null, "1"));
            retVal.Add(new DvrsElementItem("Language", null, ""));
            retVal.Add(new DvrsElementItem("Field", "LastModifiedDateTime", ""));

            DvrsElementItem node = new DvrsElementItem("Node", "Radio Wide", null);
            retVal.Add(node);

            DvrsElementItem general = new DvrsElementItem("Section", "General", null);
            node.Add(general);

            Advanced adv = SeldeTro.FeatureManager.GetFeature((int)SeldeTro.FeatureList.FEATURE_ADVANCED)[0][10019] as Advanced;

            general.Add(new DvrsElementItem("Field", "Radio Display Language", this.CovertDispMenuLanguage(adv.DispMenuAdvancedLanguageSelection_A8386.Value)));

            Features features = SeldeTro.FeatureManager.GetFeature((int)SeldeTro.FeatureList.FEATURE_RADIO_WIDE_FEATURES)[0][FeatureIdsPre20.RADIO_WIDE_FEATURES_ID] as Features;
            String tmpStr = "N/A";
            // A hidden-static band split override is reported as N/A instead of being converted.
            if (!features.RadWideTransmitPowerLevelsBandSplitOverride_A41064.HiddenStatic)
            {
                tmpStr = this.CovertTransmitPowerLevelsBandSplitOverride(features.RadWideTransmitPowerLevelsBandSplitOverride_A41064.Value);
            }
            general.Add(new DvrsElementItem("Field", "Overlap Region Band Preference", tmpStr));
            // Left empty here and filled with the CRC text after hashing; CalculateHashCode finds
            // it by this Name attribute.
            general.Add(new DvrsElementItem("Field", "DVRS Field Hash", ""));

            // Every zone is visited, but its node joins the root only when some channel sets
            // foundDVRS.
            foreach (ZoneChannelAssignment zoneChannel in (ZoneChannelAssignmentRecset)SeldeTro.FeatureManager.GetFeature((int)SeldeTro.FeatureList.FEATURE_ZONE_CHANNEL_ASSIGNMENT))
            {
                DvrsElementItem zoneNode = new DvrsElementItem("Node", "Zone Channel Assignment", null);
                bool foundDVRS = false;

                DvrsElementItem zone = new DvrsElementItem("Section", "Zone", null);
                zoneNode.Add(zone);

                zone.Add(new DvrsElementItem("Field", "Zone Name", zoneChannel.Zone.ZnChanCfgZoneZoneName_A9724.Value));
                // The zone number is the zone's Position, and channel numbers below use each
                // channel's Position the same way.
                zone.Add(new DvrsElementItem("Field", "Zone Number", zoneChannel.Position.ToString()));

                foreach (ChannelAssignmentListInner channel in (ChannelAssignmentListInnerRecset)zoneChannel[10114].EmbeddedRecset)
                {
                    ConventionalPersonality cnvPersonality = null;
                    TrunkingPersonality trkPersonality = null;

                    DVRSProfiles dvrsProfile;
                    // Any channel type other than conventional goes down the trunking path.
                    bool isCNV = (int)Source_DVRS_Codeplug.CHANNEL_TYPE_CONVENTIONAL == channel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value;

                    if (isCNV)
                    {
                        var cnvPerRef = channel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsConventionalChannelReference_A20560.ReferencedNode;
                        // The conventional channel reference points at a frequency-options entry,
                        // the same node read as FrequencyOptionsInner further down. Walking up
                        // three levels from it reaches the owning conventional personality.
                        cnvPersonality = cnvPerRef.Parent.ParentSection.Parent as ConventionalPersonality;
                        // A missing profile, or a referenced node that is not a DVRSProfiles
                        // record, makes the cast null, and the channel is then skipped.
                        dvrsProfile = cnvPersonality.General.CnvPerFeaturesDVRSProf_A41794.ReferencedNode as DVRSProfiles;
                        if (dvrsProfile == null)
                        {
                            //if CNV has no DVRS Profile, then skip it
                            continue;
                        }
                    }
                    else
                    {
                        trkPersonality = channel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode as TrunkingPersonality;

                        dvrsProfile = trkPersonality.General.TrkPerFeaturesDVRSProf_A41796.ReferencedNode as DVRSProfiles;
                        if (dvrsProfile == null)
                        {
                            //if TRK has no DVRS Profile, then skip it
                            continue;
                        }
                    }

                    foundDVRS = true;

                    // Added straight to the zone node, after the Zone section and any earlier
                    // channel sections of this zone.
                    DvrsElementItem chans = new DvrsElementItem("Section", "Channels", null);
                    zoneNode.Add(chans);

                    chans.Add(new DvrsElementItem("Field", "Channel Name", channel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelName_A7659.Value));
                    chans.Add(new DvrsElementItem("Field", "Channel Number", channel.Position.ToString()));

                    chans.Add(new DvrsElementItem("Field", "Channel Type", this.CovertChannelType(channel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value)));

                    // Conventional channels write their signal types, signaling type, revert
                    // location, talkgroup, the two profile fields and the band, in that order.
                    if(isCNV)
                    {
                        chans.Add(new DvrsElementItem("Field", "Rx Voice / Signal Type", this.CovertRxVoiceSignalType(cnvPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value)));
                        chans.Add(new DvrsElementItem("Field", "Tx Voice / Signal Type", this.CovertTxVoiceSignalType(cnvPersonality.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value)));

                        tmpStr = "N/A";
                        // CalculateApplicability must run before Applicable is read so the flag
                        // reflects current settings; when the field is not applicable the export
                        // reads N/A.
                        cnvPersonality.Signaling.CnvPerSignalingSignalingType_A9129.CalculateApplicability();
                        if (cnvPersonality.Signaling.CnvPerSignalingSignalingType_A9129.Applicable)
                        {
                            tmpStr = this.CovertSignalingSignalingType(cnvPersonality.Signaling.CnvPerSignalingSignalingType_A9129.Value);
                        }

                        chans.Add(new DvrsElementItem("Field", "Non-ASTRO\\Signaling Type", tmpStr));

                        // Revert zone and channel default to N/A. A revert type of 0 exports both
                        // as "0", and type 4 exports the positions of the referenced zone and
                        // channel. Any other applicable type keeps N/A.
                        int revertType = 0;
                        String revertZoneStr = "N/A";
                        String revertChannelStr = "N/A";

                        cnvPersonality.Signaling.CnvPerSignalingRevertType_A8953.CalculateApplicability();
                        if(cnvPersonality.Signaling.CnvPerSignalingRevertType_A8953.Applicable)
                        {
                            revertType = cnvPersonality.Signaling.CnvPerSignalingRevertType_A8953.Value;
                            if(revertType == 0)
                            {
                                revertZoneStr = "0";
                                revertChannelStr = "0";
                            }
                            else if(revertType == 4)
                            {
                                // Both referenced nodes are cast directly, so with revert type 4
                                // they must point at a zone and a channel entry.
                                revertZoneStr = ((ZoneChannelAssignment)cnvPersonality.Signaling.CnvPerSignalingRevertZone_A13269.ReferencedNode).Position.ToString();
                                revertChannelStr = ((ChannelAssignmentListInner)cnvPersonality.Signaling.CnvPerSignalingRevertChannel_A13267.ReferencedNode).Position.ToString();
                            }
                        }

                        chans.Add(new DvrsElementItem("Field", "Emergency Revert\\Revert Zone", revertZoneStr));
                        chans.Add(new DvrsElementItem("Field", "Emergency Revert\\Revert Channel", revertChannelStr));

                        String talkgroupIDStr = "N/A";
                        // The same conventional channel reference, now read as the
                        // frequency-options entry that carries the talkgroup and the receive and
                        // transmit frequencies.
                        FrequencyOptionsInner frequencyOptions = channel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsConventionalChannelReference_A20560.ReferencedNode as FrequencyOptionsInner;
                        // Talkgroup ID stays N/A when the field is hidden, not applicable, or not
                        // referencing a talkgroup table entry. Otherwise the ID is written as four
                        // upper-case hex digits, so 291 becomes "0123".
                        if (!frequencyOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.HiddenStatic)
                        {
                            frequencyOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.CalculateApplicability();
                            if (frequencyOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Applicable)
                            {
                                var atgRefNode = frequencyOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.ReferencedNode as TalkgroupTableInner;
                                if (atgRefNode != null)
                                {
                                    talkgroupIDStr = ((AcpField<int>)atgRefNode.TalkgroupTableInnerSection.AstTlkgrpLstTalkgroupListTalkgroupID_A9282).Value.ToString("X4");
                                }
                            }
                        }

                        chans.Add(new DvrsElementItem("Field", "Talkgroup ID", talkgroupIDStr));
                        // Conventional and trunking channels both end with these two DVRS profile
                        // fields and then Frequency Band, in this order.
                        chans.Add(new DvrsElementItem("Field", "Outbound System Repeat in Local Mode", dvrsProfile.General.DVRSProfGeneralOutSysRepLocalMode_A41804.Value.ToString()));
                        chans.Add(new DvrsElementItem("Field", "MSU System PTT in Local Mode", dvrsProfile.General.DVRSProfGeneralMSUSysPTTInLocalMode_A41803.Value.ToString()));

                        FrequencyBand freqBand;
                        // A receive-only personality has no transmit frequency to test, so its
                        // band comes from the receive frequency alone; otherwise both frequencies
                        // must agree.
                        if (cnvPersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value == true)
                        {
                            freqBand = GetCnvChannelBand(frequencyOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsRxFrequency_A8911.Value);
                        }
                        else
                        {
                            freqBand = GetCnvChannelBand(frequencyOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsRxFrequency_A8911.Value, frequencyOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxFrequency_A9414.Value);
                        }

                        chans.Add(new DvrsElementItem("Field", "Frequency Band", FrequencyBandStr[(int)freqBand]));
                    }
                    else
                    {
                        // Trunking channels write protocol, RCM ID, the two voice-capable flags,
                        // the emergency fields, talkgroup, the two profile fields and the band, in
                        // that order.
                        chans.Add(new DvrsElementItem("Field", "System Info\\Protocol Type", this.CovertProtocolType(trkPersonality.General.TrkPerGeneralProtocolType_A8767.Value)));

                        // The referenced trunking system drives the RCM ID, the voice-capable
                        // fields and the band.
                        TrunkingSystem sys = trkPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem;

                        // Only Phase 2 systems export the RCM address, as six hex digits, so 0xABC
                        // gives "000ABC". Every other system type shows N/A.
                        if (sys.General.TrkSysGeneralSystemType_A9252.Value == (int)Source_DVRS_Codeplug.SYSTEM_TYPE_PHASE2)
                        {
                            chans.Add(new DvrsElementItem("Field", "Default RCM ID", sys.ASTRO26.TrkSysASTRO25DefaultRCMAddress_A7813.Value.ToString("X6")));
                        }
                        else
                        {
                            chans.Add(new DvrsElementItem("Field", "Default RCM ID", "N/A"));
                        }

                        tmpStr = "N/A";
                        // Both voice-capable fields follow one rule: N/A unless the system is
                        // Phase 2, the field is not hidden, and it is applicable after
                        // recalculation.
                        if (sys.General.TrkSysGeneralSystemType_A9252.Value == (int)Source_DVRS_Codeplug.SYSTEM_TYPE_PHASE2
                            && !sys.ASTRO26.TrkSysASTRO25F2VoiceCapable_A1395.HiddenStatic)
                        {
                            sys.ASTRO26.TrkSysASTRO25F2VoiceCapable_A1395.CalculateApplicability();
                            if (sys.ASTRO26.TrkSysASTRO25F2VoiceCapable_A1395.Applicable)
                            {
                                tmpStr = sys.ASTRO26.TrkSysASTRO25F2VoiceCapable_A1395.Value.ToString();
                            }
                        }
                        chans.Add(new DvrsElementItem("Field", "X2 Voice Capable", tmpStr));

                        tmpStr = "N/A";
                        if (sys.General.TrkSysGeneralSystemType_A9252.Value == (int)Source_DVRS_Codeplug.SYSTEM_TYPE_PHASE2
                            && !sys.ASTRO26.TrkSysASTRO25Phase2VoiceCapable_A37972.HiddenStatic)
                        {
                            sys.ASTRO26.TrkSysASTRO25Phase2VoiceCapable_A37972.CalculateApplicability();
                            if (sys.ASTRO26.TrkSysASTRO25Phase2VoiceCapable_A37972.Applicable)
                            {
                                tmpStr = sys.ASTRO26.TrkSysASTRO25Phase2VoiceCapable_A37972.Value.ToString();
                            }
                        }
                        chans.Add(new DvrsElementItem("Field", "Phase 2 Voice Capable", tmpStr));

                        // If the profile reference is missing or of another type, the cast is null
                        // and all three emergency fields stay N/A.
                        TrunkingEmergencyProfiles emerProfile = trkPersonality.General.TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.ReferencedNode as TrunkingEmergencyProfiles;

                        String talkbackStr = "N/A";
                        String revertZoneStr = "N/A";
                        String revertChannelStr = "N/A";

                        if(emerProfile != null)
                        {
                            // Talkback NONE exports "0" with no revert location. For CUSTOM, when
                            // the revert type is applicable and equals 1, talkback is "0" and the
                            // revert zone and channel positions are written. Otherwise CUSTOM
                            // writes the personality's talkgroup as four hex digits. Any other
                            // talkback type leaves all three fields at N/A.
                            switch (emerProfile.General.TrkEmerProfGeneralEmergencyTalkback_A9268.Value)
                            {
                                case (int)Source_DVRS_Codeplug.TALKBACK_EMERGENCY_TALKBACK_NONE:
                                    talkbackStr = "0";
                                    break;
                                case (int)Source_DVRS_Codeplug.TALKBACK_EMERGENCY_TYPE_CUSTOM:
                                    // Recalculated first so the Applicable check below sees the
                                    // current value.
                                    trkPersonality.General.TrkPerGeneralEmergencyRevertType_A41914.CalculateApplicability();

                                    if(trkPersonality.General.TrkPerGeneralEmergencyRevertType_A41914.Applicable
                                        && trkPersonality.General.TrkPerGeneralEmergencyRevertType_A41914.Value ==1)
                                    {
                                        talkbackStr = "0";

                                        revertZoneStr = ((ZoneChannelAssignment)trkPersonality.General.TrkPerGeneralRevertZone_A41916.ReferencedNode).Position.ToString();
                                        revertChannelStr = ((ChannelAssignmentListInner)trkPersonality.General.TrkPerGeneralRevertChannel_A41917.ReferencedNode).Position.ToString();
                                    }
                                    else
                                    {
                                        talkbackStr = trkPersonality.General.TrkEmerProfGeneralTalkgroup_A8969.Value.ToString("X4");
                                    }
                                    break;

                                default:
                                    break;
                            }
                        }

                        chans.Add(new DvrsElementItem("Field", "Emergency Talkback Revert\\Talkgroup ID", talkbackStr));
                        chans.Add(new DvrsElementItem("Field", "Emergency System Revert\\Revert Zone", revertZoneStr));
                        chans.Add(new DvrsElementItem("Field", "Emergency System Revert\\Revert Channel", revertChannelStr));

                        String talkgroup;
                        // A talkgroup that references a talkgroup entry is written as four hex
                        // digits of that entry's value. Otherwise the raw field value goes through
                        // CovertTalkgroup, which names only 0 and 65535.
                        TalkgroupInner talkgrpRef = channel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsTalkgroup_A9276.ReferencedNode as TalkgroupInner;
                        if(talkgrpRef != null)
                        {
                            talkgroup = talkgrpRef.TalkgroupInnerSection.TrkPerTalkgroupTalkgroup_A9274.Value.ToString("X4");
                        }
                        else
                        {
                            talkgroup = this.CovertTalkgroup(channel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsTalkgroup_A9276.Value);
                        }

                        chans.Add(new DvrsElementItem("Field", "Talkgroup ID", talkgroup));
                        chans.Add(new DvrsElementItem("Field", "Outbound System Repeat in Local Mode", dvrsProfile.General.DVRSProfGeneralOutSysRepLocalMode_A41804.Value.ToString()));
                        chans.Add(new DvrsElementItem("Field", "MSU System PTT in Local Mode", dvrsProfile.General.DVRSProfGeneralMSUSysPTTInLocalMode_A41803.Value.ToString()));

                        // A trunking band comes from the system's configuration rather than from
                        // any per-channel frequency.
                        var freqBand = this.GetTrkChannelBand(sys);
                        chans.Add(new DvrsElementItem("Field", "Frequency Band", FrequencyBandStr[(int)freqBand]));
                    }
                    
                }

                if(foundDVRS)
                    retVal.Add(zoneNode);
            }

            return retVal;
        }

        /// <summary>
        /// Classifies a conventional channel that transmits. VHF, 700, 800 and 900 each need both
        /// frequencies in that band's range and the band supported by the radio. Once the receive
        /// frequency falls in either UHF range, the UHF branch decides and the later bands are
        /// never checked. There each side gets a UHF1 or UHF2 label, and the channel takes that
        /// band only when both labels match; otherwise it is Multiband. A pair that matches no
        /// branch is also Multiband.
        /// </summary>
        private FrequencyBand GetCnvChannelBand(int rxFrequency, int txFrequency)
        {
            _ = SeldeTro.FeatureManager.GetFeature((int)SeldeTro.FeatureList.FEATURE_RADIO_INFORMATION)[0];
            FrequencyBand retVal;
            Features feature = SeldeTro.FeatureManager.GetFeature((int)SeldeTro.FeatureList.FEATURE_RADIO_WIDE_FEATURES)[0][
                FeatureIdsPre20.RADIO_WIDE_FEATURES_ID] as Features;
            
            if (UtilityMack.IsVHFRxFrequency(rxFrequency) && UtilityMack.IsVHFTxFrequency(txFrequency) && UtilityMack.IsVHFSupported())
            {
                retVal = FrequencyBand.VHF;
            }
            else if (UtilityMack.IsUHF1RxFrequency(rxFrequency) || UtilityMack.IsUHF2RxFrequency(rxFrequency))
            {
                bool rxUHF1IsOverlap = false;
                bool rxUHF2IsOverlap = false;
                bool txUHF1IsOverlap = false;
                bool txUHF2IsOverlap = false;
                // A frequency that lies in both UHF ranges is the overlap case, and the radio-wide
                // band split override picks its side if that band is supported. Otherwise the
                // frequency is labeled UHF1 if it is in that range and supported, else UHF2 under
                // the same test, else it gets no label.
                if (feature.RadWideTransmitPowerLevelsBandSplitOverride_A41064.Value == (int)Source_DVRS_Codeplug.BAND_SPLIT_OVERRIDE_UHFR1 &&
                    UtilityMack.IsUHF1RxFrequency(rxFrequency) && UtilityMack.IsUHF2RxFrequency(rxFrequency) && UtilityMack.IsUHF1Supported())
                {
                    rxUHF1IsOverlap = true;
                }
                else if (feature.RadWideTransmitPowerLevelsBandSplitOverride_A41064.Value == (int)Source_DVRS_Codeplug.BAND_SPLIT_OVERRIDE_UHFR2 &&
                    UtilityMack.IsUHF1RxFrequency(rxFrequency) && UtilityMack.IsUHF2RxFrequency(rxFrequency) && UtilityMack.IsUHF2Supported())
                {
                    rxUHF2IsOverlap = true;
                }
                else
                {
                    if (UtilityMack.IsUHF1RxFrequency(rxFrequency) && UtilityMack.IsUHF1Supported())
                    {
                        rxUHF1IsOverlap = true;
                    }
                    else if (UtilityMack.IsUHF2RxFrequency(rxFrequency) && UtilityMack.IsUHF2Supported())
                    {
                        rxUHF2IsOverlap = true;
                    }
                }

                // Transmit follows the same rules. With override UHFR2 and both UHF bands
                // supported, a receive frequency in both ranges is labeled UHF2. A transmit
                // frequency only in the UHF2 range is also UHF2, so the channel is UHF2. A
                // transmit frequency only in the UHF1 range would be labeled UHF1 instead, giving
                // Multiband.
                if (feature.RadWideTransmitPowerLevelsBandSplitOverride_A41064.Value == (int)Source_DVRS_Codeplug.BAND_SPLIT_OVERRIDE_UHFR1 &&
                    UtilityMack.IsUHF1TxFrequency(txFrequency) && UtilityMack.IsUHF2TxFrequency(txFrequency) && UtilityMack.IsUHF1Supported())
                {
                    txUHF1IsOverlap = true;
                }
                else if (feature.RadWideTransmitPowerLevelsBandSplitOverride_A41064.Value == (int)Source_DVRS_Codeplug.BAND_SPLIT_OVERRIDE_UHFR2 &&
                    UtilityMack.IsUHF1TxFrequency(txFrequency) && UtilityMack.IsUHF2TxFrequency(txFrequency) && UtilityMack.IsUHF2Supported())
                {
                    txUHF2IsOverlap = true;
                }
                else
                {
                    if (UtilityMack.IsUHF1TxFrequency(txFrequency) && UtilityMack.IsUHF1Supported())
                    {
                        txUHF1IsOverlap = true;
                    }
                    else if (UtilityMack.IsUHF2TxFrequency(txFrequency) && UtilityMack.IsUHF2Supported())
                    {
                        txUHF2IsOverlap = true;
                    }
                }

                // A side left without any label, for example because its band is unsupported, also
                // ends in Multiband.
                if ((rxUHF1IsOverlap == true) &&
                    (txUHF1IsOverlap == true))
                {
                    retVal = FrequencyBand.UHF1;
                }
                else if ((rxUHF2IsOverlap == true) &&
                    (txUHF2IsOverlap == true))
                {
                    retVal = FrequencyBand.UHF2;
                }
                else
                {
                    retVal = FrequencyBand.Multiband;
                }
            }
            else if (UtilityMack.Is700MHzRxFrequency(rxFrequency) && UtilityMack.Is700MHzTxFrequency(txFrequency) &&
                UtilityMack.Is7800MHzSupported())
            {
                // 700 MHz channels map to T800_700, which prints as "700"; the 700 and 800
                // branches rely on the same combined support check.
                retVal = FrequencyBand.T800_700;
            }
            else if (UtilityMack.Is800MHzRxFrequency(rxFrequency) && UtilityMack.Is800MHzTxFrequency(txFrequency) &&
                UtilityMack.Is7800MHzSupported())
            {
                retVal = FrequencyBand.T800;
            }
            else if (UtilityMack.Is900MHzRxFrequency(rxFrequency) && UtilityMack.Is900MHzTxFrequency(txFrequency) &&
                UtilityMack.Is900MHzSupported())
            {
                retVal = FrequencyBand.T900;
            }
            else
            {
                retVal = FrequencyBand.Multiband;
            }

            return retVal;
        }

        /// <summary>
        /// Receive-only version with the same band order and support checks applied to the receive
        /// frequency alone. In the UHF branch the label itself is the result. A receive frequency
        /// in a UHF range whose band is unsupported gives Multiband.
        /// </summary>
        private FrequencyBand GetCnvChannelBand(int rxFrequency)
        {
            _ = SeldeTro.FeatureManager.GetFeature((int)SeldeTro.FeatureList.FEATURE_RADIO_INFORMATION)[0];
            FrequencyBand retVal;
            Features feature = SeldeTro.FeatureManager.GetFeature((int)SeldeTro.FeatureList.FEATURE_RADIO_WIDE_FEATURES)[0][
                FeatureIdsPre20.RADIO_WIDE_FEATURES_ID] as Features;
            
            if (UtilityMack.IsVHFRxFrequency(rxFrequency) && UtilityMack.IsVHFSupported())
            {
                retVal = FrequencyBand.VHF;
            }
            else if (UtilityMack.IsUHF1RxFrequency(rxFrequency) || UtilityMack.IsUHF2RxFrequency(rxFrequency) )
            {
                // The override decides only when the frequency lies in both UHF ranges, exactly as
                // in the two-frequency version.
                if (feature.RadWideTransmitPowerLevelsBandSplitOverride_A41064.Value == (int)Source_DVRS_Codeplug.BAND_SPLIT_OVERRIDE_UHFR1 &&
                    UtilityMack.IsUHF1RxFrequency(rxFrequency) && UtilityMack.IsUHF2RxFrequency(rxFrequency) && UtilityMack.IsUHF1Supported())
                {
                    retVal = FrequencyBand.UHF1;
                }
                else if (feature.RadWideTransmitPowerLevelsBandSplitOverride_A41064.Value == (int)Source_DVRS_Codeplug.BAND_SPLIT_OVERRIDE_UHFR2 &&
                    UtilityMack.IsUHF1RxFrequency(rxFrequency) && UtilityMack.IsUHF2RxFrequency(rxFrequency) && UtilityMack.IsUHF2Supported())
                {
                    retVal = FrequencyBand.UHF2;
                }
                else
                {
                    if (UtilityMack.IsUHF1RxFrequency(rxFrequency) && UtilityMack.IsUHF1Supported())
                    {
                        retVal = FrequencyBand.UHF1;
                    }
                    else if (UtilityMack.IsUHF2RxFrequency(rxFrequency) && UtilityMack.IsUHF2Supported())
                    {
                        retVal = FrequencyBand.UHF2;
                    }
                    else
                    {
                        retVal = FrequencyBand.Multiband;
                    }
                }
            }
            else if (UtilityMack.Is700MHzRxFrequency(rxFrequency) && UtilityMack.Is7800MHzSupported())
            {
                retVal = FrequencyBand.T800_700;
            }
            else if (UtilityMack.Is800MHzRxFrequency(rxFrequency) && UtilityMack.Is7800MHzSupported())
            {
                retVal = FrequencyBand.T800;
            }
            else if (UtilityMack.Is900MHzRxFrequency(rxFrequency) && UtilityMack.Is900MHzSupported())
            {
                retVal = FrequencyBand.T900;
            }
            else
            {
                retVal = FrequencyBand.Multiband;
            }

            return retVal;
        }

        /// <summary>
        /// Derives a trunking system's band, starting from Multiband. Type II systems take the band
        /// straight from the configured Type II frequency band when the radio supports it; an
        /// unsupported or unlisted band stays Multiband. Other system types are classified from the
        /// channel identifier table, by testing each examined row's base frequency and channel
        /// spacing against the bands. Rows landing in two or more distinct bands make the system
        /// Multiband.
        /// </summary>
        private FrequencyBand GetTrkChannelBand(TrunkingSystem trkSys)
        {
            FrequencyBand retVal = FrequencyBand.Multiband;
            _ = SeldeTro.FeatureManager.GetFeature((int)SeldeTro.FeatureList.FEATURE_RADIO_INFORMATION)[0];

            if (trkSys.General.TrkSysGeneralSystemType_A9252.Value == (int)Source_DVRS_Codeplug.SYSTEM_TYPE_TYPE2)
            {
                if (trkSys.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value ==
                    (int)Source_DVRS_Codeplug.TYPE2_FREQUENCY_BAND_T8008001500 &&
                    UtilityMack.Is7800MHzSupported())
                {
                    retVal = FrequencyBand.T800;
                }
                else if (trkSys.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value ==
                    (int)Source_DVRS_Codeplug.TYPE2_FREQUENCY_BAND_VHF &&
                    UtilityMack.IsVHFSupported())
                {
                    retVal = FrequencyBand.VHF;
                }
                else if (trkSys.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value ==
                    (int)Source_DVRS_Codeplug.TYPE2_FREQUENCY_BAND_UHF1 &&
                    UtilityMack.IsUHF1Supported())
                {
                    retVal = FrequencyBand.UHF1;
                }
                else if (trkSys.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value ==
                    (int)Source_DVRS_Codeplug.TYPE2_FREQUENCY_BAND_UHF2 &&
                    UtilityMack.IsUHF2Supported())
                {
                    retVal = FrequencyBand.UHF2;
                }
                else if (trkSys.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value ==
                    (int)Source_DVRS_Codeplug.TYPE2_FREQUENCY_BAND_T900_RESERVED900 &&
                    UtilityMack.Is900MHzSupported())
                {
                    retVal = FrequencyBand.T900;
                }
            }
            else
            {
                // Both scans below read this same table.
                ASTRO25ChannelIDInnerRecset astro25Recset = trkSys[10160].EmbeddedRecset as ASTRO25ChannelIDInnerRecset;
                // When both UHF bands are supported, the first scan settles UHF1 versus UHF2 using
                // the band split override. Without that overlap, the second scan tests the UHF
                // ranges directly.
                bool overlap = UtilityMack.IsUHF1Supported() && UtilityMack.IsUHF2Supported();

                if (overlap)
                {
                    Features feature = SeldeTro.FeatureManager.GetFeature((int)SeldeTro.FeatureList.FEATURE_RADIO_WIDE_FEATURES)[0][
                        FeatureIdsPre20.RADIO_WIDE_FEATURES_ID] as Features;

                    // Used as 0/1 flags; their sum reaches 2 only when both UHF1 and UHF2 were
                    // flagged.
                    int rxUHF1IsOverlap = 0;
                    int rxUHF2IsOverlap = 0;
                    int txUHF1IsOverlap = 0;

                    foreach (FeatureNode node in astro25Recset)
                    {
                        ASTRO25ChannelIDInnerSection astro25RecsetChannel = node[10161] as ASTRO25ChannelIDInnerSection;
                        // Rows without the section, or with the identifier-enable flag set, are
                        // skipped.
                        if (astro25RecsetChannel != null && !astro25RecsetChannel.TrkSysASTRO25ChannelIDIdentifierEnable_A8222.Value)
                        {
                            // A row counts toward UHF2 when the override is UHFR2 and the row lies
                            // next to the UHF2 range, or when it lies next to UHF2 without UHF1.
                            // The UHF1 test below mirrors it.
                            if ((feature.RadWideTransmitPowerLevelsBandSplitOverride_A41064.Value == (int)Source_DVRS_Codeplug.BAND_SPLIT_OVERRIDE_UHFR2 &&
                                UtilityMack.IsNextToUHF2RxFrequency(
                                    astro25RecsetChannel.TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value,
                                    astro25RecsetChannel.TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value)) ||
                                    UtilityMack.IsNextToUHF2RxFrequencyWithoutUHF1(
                                        astro25RecsetChannel.TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value,
                                        astro25RecsetChannel.TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value))
                            {
                                rxUHF2IsOverlap = 1;
                            }

                            if ((feature.RadWideTransmitPowerLevelsBandSplitOverride_A41064.Value == (int)Source_DVRS_Codeplug.BAND_SPLIT_OVERRIDE_UHFR1 &&
                                UtilityMack.IsNextToUHF1RxFrequency(
                                    astro25RecsetChannel.TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value,
                                    astro25RecsetChannel.TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value)) ||
                                    UtilityMack.IsNextToUHF1RxFrequencyWithoutUHF2(
                                        astro25RecsetChannel.TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value,
                                        astro25RecsetChannel.TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value))
                            {
                                rxUHF1IsOverlap = 1;
                            }
                        }
                    }

                    // With both UHF bands flagged the result is Multiband at once, and the second
                    // scan is skipped even on a Freon radio.
                    if ((rxUHF1IsOverlap + rxUHF2IsOverlap + txUHF1IsOverlap) >= 2)
                    {
                        retVal = FrequencyBand.Multiband;
                        return retVal;
                    }

                    // If neither flag was set, retVal is still Multiband going into the second
                    // scan.
                    if (rxUHF1IsOverlap == 1)
                    {
                        retVal = FrequencyBand.UHF1;
                    }
                    else if (rxUHF2IsOverlap == 1)
                    {
                        retVal = FrequencyBand.UHF2;
                    }                    
                }

                // The second scan runs when the radio lacks one of the UHF bands, or on a Freon
                // radio even with both. Its UHF1 and UHF2 flags start from the first scan's result
                // and are retested only when there is no overlap, so a Freon radio keeps the first
                // scan's UHF choice.
                if (!overlap || UtilityMack.IsFreonRadio)
                {
                    int vhf = 0;
                    int uhf1 = retVal == FrequencyBand.UHF1 ? 1 : 0;
                    int uhf2 = retVal == FrequencyBand.UHF2 ? 1 : 0;
                    int t700 = 0;
                    int t800 = 0;
                    int t900 = 0;

                    foreach (FeatureNode node in astro25Recset)
                    {
                        ASTRO25ChannelIDInnerSection astro25RecsetChannel = node[10161] as ASTRO25ChannelIDInnerSection;
                        // Each band flag is set at most once no matter how many rows land in it,
                        // so the sum below counts bands, not rows.
                        if (astro25RecsetChannel != null && !astro25RecsetChannel.TrkSysASTRO25ChannelIDIdentifierEnable_A8222.Value)
                        {
                            if (UtilityMack.IsNextToVHFRxFrequency(
                                astro25RecsetChannel.TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value,
                                astro25RecsetChannel.TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value) &&
                                UtilityMack.IsVHFSupported())
                            {
                                vhf = 1;
                            }

                            if (!overlap &&
                                (UtilityMack.IsNextToUHF1RxFrequency(
                                        astro25RecsetChannel.TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value,
                                        astro25RecsetChannel.TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value)) &&
                                UtilityMack.IsUHF1Supported())
                            {
                                uhf1 = 1;
                            }

                            if (!overlap &&
                                (UtilityMack.IsNextToUHF2RxFrequency(
                                        astro25RecsetChannel.TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value,
                                        astro25RecsetChannel.TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value)) &&
                                UtilityMack.IsUHF2Supported())
                            {
                                uhf2 = 1;
                            }

                            if (UtilityMack.IsNextTo700MHzRxFrequency(
                                astro25RecsetChannel.TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value,
                                astro25RecsetChannel.TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value) &&
                                UtilityMack.Is7800MHzSupported())
                            {
                                t700 = 1;
                            }

                            if (UtilityMack.IsNextTo800MHzRxFrequency(
                                astro25RecsetChannel.TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value,
                                astro25RecsetChannel.TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value) &&
                                UtilityMack.Is7800MHzSupported())
                            {
                                t800 = 1;
                            }

                            if (UtilityMack.IsNextTo900MHzRxFrequency(
                                astro25RecsetChannel.TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value,
                                astro25RecsetChannel.TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value) &&
                                UtilityMack.Is900MHzSupported())
                            {
                                t900 = 1;
                            }
                        }
                    }

                    // Two or more distinct bands give Multiband; otherwise the single flagged band
                    // wins, checked in the order VHF, UHF1, UHF2, 700, 800, 900. For example, a
                    // Freon radio whose first scan chose UHF1 and whose table also has a 700 MHz
                    // row sums to 2 and becomes Multiband. With no flag set, retVal keeps its
                    // earlier value.
                    if ((vhf + uhf1 + uhf2 + t700 + t800 + t900) >= 2)
                    {
                        retVal = FrequencyBand.Multiband;
                    }
                    else if (vhf == 1)
                    {
                        retVal = FrequencyBand.VHF;
                    }
                    else if (uhf1 == 1)
                    {
                        retVal = FrequencyBand.UHF1;
                    }
                    else if (uhf2 == 1)
                    {
                        retVal = FrequencyBand.UHF2;
                    }
                    else if (t700 == 1)
                    {
                        retVal = FrequencyBand.T800_700;
                    }
                    else if (t800 == 1)
                    {
                        retVal = FrequencyBand.T800;
                    }
                    else if (t900 == 1)
                    {
                        retVal = FrequencyBand.T900;
                    }
                }               
            }

            return retVal;
        }
    }
}
