/*
 * Clears zone-clone enable flags in the live codeplug before an import is applied. The flag-driven
 * PreProcessRadioWideFixup compares the XML, through XmlContainsZoneCloneEnabledZones and
 * IsRadiowideZoneCloneEnableExistedInImportedXml, with live data from
 * ContainsZoneAssignementsWithZoneCloneEnabled. The producer-driven methods clear the flags when
 * the producer's clone field is HiddenStatic. Each change is a ModifyDataTask added to the
 * caller's ContainerTask, followed by the field's ValueSetter with the same task.
 * AppInfoManager.SkipValueSetter is shared state: the first method turns it off only around its
 * own changes and returns with it set to true, which PostFixUp's talkgroup step checks.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;

using SeldeTro;
using SeldeTro.UndoRedo;


using CommonResources;

using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    using Features = Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features;
    public class PreProcessFixups
    {
        /// <summary>
        /// &amp;&amp; binds tighter than ||, so the work runs for any of the three import pairs;
        /// the Features section of the first radio-wide record is returned whether or not anything
        /// changed.
        /// </summary>
        public static Features PreProcessRadioWideFixup(ContainerTask Task, bool zoneChannelAssigment, bool conventionalPersonality, bool radioWide, bool astroTalkgroupList, bool conventionalSystem, XmlDocument doc)
        {
            var RadioWideFeature = (FeatureManager.GetFeature(2045)[0][10105] as Features);
            AppInfoManager.SkipValueSetter = true;
            if (zoneChannelAssigment && conventionalPersonality ||
                radioWide && astroTalkgroupList ||
                radioWide && conventionalSystem
                )
            {
                AppInfoManager.SkipValueSetter = false;
                bool XmlContainsZoneCloneEnableZones = XmlContainsZoneCloneEnabledZones(doc);

                // Clone enable is cleared on every zone when the XML has no cloned zone but the
                // current data does.
                if (!XmlContainsZoneCloneEnableZones && ContainsZoneAssignementsWithZoneCloneEnabled())
                {
                    var feature = FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset;
                    // Walks zones from last to first; a zone is cleared only if its flag is set
                    // and Task is non-null.
                    for (int index = feature.Count - 1; index >= 0; index--)
                    {
                        var zone = (feature[index] as ZoneChannelAssignment).Zone;
                        if (zone.ZnChanCfgZoneZoneCloningEnable_43119.Value && Task != null)
                        {
                            Task.AddTask(new ModifyDataTask<bool>(zone.ZnChanCfgZoneZoneCloningEnable_43119, false));
                            zone.ZnChanCfgZoneZoneCloningEnable_43119.ValueSetter(zone, Task);
                        }
                    }

                }
                // Only the field's presence in the XML counts here, not its value: if the imported
                // radio-wide features have no ZONECLONEENABLE field, the live flag is set to
                // false, and Task must be non-null.
                if (radioWide && !IsRadiowideZoneCloneEnableExistedInImportedXml(doc))
                {                  
                    Task.AddTask(new ModifyDataTask<bool>(RadioWideFeature.RadWideFeaturesZoneCloneEnable_43130, false));
                    RadioWideFeature.RadWideFeaturesZoneCloneEnable_43130.ValueSetter(RadioWideFeature, Task);
                }              
                AppInfoManager.SkipValueSetter = true;
            }
            return RadioWideFeature;
        }
        /// <summary>
        /// Unlike IsRadioWideZoneCloneEnableInImportedXml, reports whether the field exists,
        /// whatever its text.
        /// </summary>
        private static bool IsRadiowideZoneCloneEnableExistedInImportedXml(XmlDocument doc)
        {
            XmlNode recsetNode = PostProcessFixups.GetRecsetNode(doc, 2045);

            if (recsetNode != null)
            {
                var imported = recsetNode.SelectNodes("Node/Section");
                foreach (XmlNode node in imported)
                {
                    if (node.Attributes["Name"].Value == AcgResources.ID_FEATURES)
                    {
                        var sectionNodes = node.ChildNodes;
                        foreach (XmlNode childNode in sectionNodes)
                        {
                            if (childNode.Attributes["Name"].Value == AcgResources.ID_ZONECLONEENABLE)
                            {
                                return true; 
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Uses the second top-level node's last child as root, but both XPath expressions start
        /// with //, so they search the whole document and any Field named CLONEENABLE counts. A
        /// match needs the text to be exactly true in any case, with no trimming, so " true" does
        /// not match.
        /// </summary>
        public static bool XmlContainsZoneCloneEnabledZones(XmlDocument doc)
        {
            var root = doc.ChildNodes[1].LastChild;
            string match_string = "true";
            var zoneChannelNode = root.SelectSingleNode($"//Recset[@Name='{AcgResources.ID_ZONECHANNELASSIGNMENT}']");
            if (zoneChannelNode != null)
            {
                foreach (XmlElement zoneCloneEnableNode in zoneChannelNode.SelectNodes($"//Field[@Name='{AcgResources.ID_CLONEENABLE}']"))
                {
                    string value = zoneCloneEnableNode.InnerText;
                    if ((value != null) && (match_string.Equals(value.ToLower())))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        public static bool ContainsZoneAssignementsWithZoneCloneEnabled()
        {
            return GetZoneCloneEnabledFields().Count() > 0;
        }

        /// <summary>
        /// Returns the set clone-enable fields of every live zone, or an empty list when the
        /// feature is absent or is not a ZoneChannelAssignmentRecset.
        /// </summary>
        public static IEnumerable<IAcpField> GetZoneCloneEnabledFields()
        {
            List<IAcpField> zoneCloneEnableFields = new List<IAcpField>();
            var ZCAFeature = FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset;

            if (ZCAFeature == null)
            {
                return zoneCloneEnableFields;
            }
            foreach (var zone in ZCAFeature)
            {
                var zoneNode = (zone as ZoneChannelAssignment).Zone;
                if (zoneNode.ZnChanCfgZoneZoneCloningEnable_43119.Value)
                {
                    zoneCloneEnableFields.Add(zoneNode.ZnChanCfgZoneZoneCloningEnable_43119);
                }
            }
            return zoneCloneEnableFields;
        }

        /// <summary>
        /// Checks only the producer's first zone for HiddenStatic, then clears the flag on every
        /// set zone of the live feature from FeatureManager, not of the producer; nothing is
        /// cleared when Task is null.
        /// </summary>
        public static void PreProcessZonaChannelAssignmentFixup(ContainerTask Task, object myProducer)
        {            
                var producer = myProducer as ZoneChannelAssignmentRecset;
                if (producer != null && (producer[0] as ZoneChannelAssignment).Zone.ZnChanCfgZoneZoneCloningEnable_43119.HiddenStatic)
                {
                    var feature = FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset;
                    for (int index = feature.Count - 1; index >= 0; index--)
                    {
                        var zone = (feature[index] as ZoneChannelAssignment).Zone;
                        if (zone.ZnChanCfgZoneZoneCloningEnable_43119.Value && Task != null)
                        {
                            Task.AddTask(new ModifyDataTask<bool>(zone.ZnChanCfgZoneZoneCloningEnable_43119, false));
                            zone.ZnChanCfgZoneZoneCloningEnable_43119.ValueSetter(zone, Task);
                        }
                    }
                }                           
        }
        /// <summary>
        /// When the producer's clone enable is HiddenStatic, writes false to the live radio-wide
        /// field even if it is already false; Task must be non-null.
        /// </summary>
        public static void PreProcessRadioWideFixup(ContainerTask Task, RadioWideRecset radioWideProducer)
        { 
                if (radioWideProducer != null && (radioWideProducer[0] as RadioWide).Features.RadWideFeaturesZoneCloneEnable_43130.HiddenStatic)
                {
                  var  RadioWideFeature = FeatureManager.GetFeature(2045)[0][10105] as Features;

                        Task.AddTask(new ModifyDataTask<bool>(RadioWideFeature.RadWideFeaturesZoneCloneEnable_43130, false));
                        RadioWideFeature.RadWideFeaturesZoneCloneEnable_43130.ValueSetter(RadioWideFeature, Task);
                }          
        }
    }
}
