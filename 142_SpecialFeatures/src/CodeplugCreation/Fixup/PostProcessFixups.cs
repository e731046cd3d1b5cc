/*
 * Adjusts live codeplug records after an import so that zone-cloning data lines up with the
 * imported XML. MovePersonality, MoveConventionalSystem and MoveASTROTalkgroup find the imported
 * recset through GetRecsetNode and reorder matching live records by ReferenceKey. They use the two
 * XML probes at the bottom to decide whether to move records and how far. PostFixUp works only on
 * live data: it points each channel of a clone-enabled zone at a block of 16 personalities, sets
 * Permissions.None on non-cloned zones and on personalities past those blocks, re-runs
 * constraints, and can add a hidden reserved talkgroup list. Every change is recorded through the
 * passed ContainerTask, via AddTask or MoveRecord.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;

using SeldeTro;
using SeldeTro.UndoRedo;


using CommonResources;



using Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    /// <summary>
    /// Holds only static methods and keeps no state, so each call re-reads its features from
    /// FeatureManager and the XML it is given.
    /// </summary>
    public class PostProcessFixups
    {
        /// <summary>
        /// Reorders live personality records to follow the order of the imported recset's child
        /// nodes, matched by ReferenceKey; index is the next target slot, and XML nodes with no
        /// matching live record are skipped without advancing it.
        /// </summary>
        public static void MovePersonality(ContainerTask Task, XmlDocument doc)
        {
            //Get all the channels list
            var channelList = FeatureManager.GetFeature(2059) as ConventionalPersonalityRecset;

            //if configuration enabled channels are there in the same order in the list then not move.
            var nodeList = doc.SelectNodes("/import_export_doc/Root/Recset");
            var recsetNode = GetRecsetNode(doc, 2059);

            int index = 0;
            // Moving stops once the target slot reaches 16 per clone-enabled zone in the XML: with
            // 2 such zones, the record moved into slot 32 is the last one moved, and with none the
            // first record that has to move goes to slot 0 and the loop ends.
            int enabledZoneCloneZones = GetZoneCloneEnableCountInImportedXml(doc);
            if (recsetNode != null)
            {
                foreach (XmlNode node in recsetNode.ChildNodes)
                {
                    if (channelList.Where(dd => dd.ReferenceKey == node.Attributes["ReferenceKey"].Value).Count() > 0)
                    {
                        int currentIndex = channelList.IndexOf(channelList.Where(dd => dd.ReferenceKey == node.Attributes["ReferenceKey"].Value).First());
                        // The limit is checked only after an actual move; a record already in its
                        // slot just advances index.
                        if (currentIndex != index)
                        {
                            channelList.MoveRecord(currentIndex, index, Task);
                            //in XML import case 16 channels will be moved to the top.
                            if (index >= (enabledZoneCloneZones * 16))
                            {
                                break;
                            }
                            index++;
                        }
                        else
                        {
                            index++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns at once in ApplicationMode.Normal; the permission and reference steps are
        /// skipped when Task is null, but the talkgroup step calls Task directly.
        /// </summary>
        public static void PostFixUp(ContainerTask Task)
        {
            if (AppInfoManager.AppMode == ApplicationMode.Normal)
            {
                return;
            }

            var ZCAFeature = FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset;
            var CPFeature = FeatureManager.GetFeature(2059) as ConventionalPersonalityRecset;

            //get index of first non zone clone enable zone record in ZCA Feature List
            int firstNonZoneCloneEnabledZoneIndex = 0;
            // firstNonZoneCloneEnabledZoneIndex counts the clone-enabled zones seen so far in list
            // order; it equals the index of the first non-cloned zone only when all cloned zones
            // come first.
            for (int i = 0; i < ZCAFeature.Count; i++)
            {
                if (!(ZCAFeature[i] as ZoneChannelAssignment).Zone.ZnChanCfgZoneZoneCloningEnable_43119.Value)
                {
                    // Non-cloned zones get Permissions.None on the zone record, its channel recset
                    // and each channel.
                    Task?.AddTask(new ChangePermissionsTask(ZCAFeature[i], Permissions.None));
                    var channels = (ZCAFeature[i] as ZoneChannelAssignment).Channels.EmbeddedRecset as ChannelAssignmentListInnerRecset;
                    if (channels != null)
                    {
                        Task?.AddTask(new ChangePermissionsTask(channels, Permissions.None));
                        for (int j = 0; j < channels.Count; j++)
                        {
                            var channel = channels[j] as ChannelAssignmentListInner;
                            if (channel != null)
                            {
                                Task?.AddTask(new ChangePermissionsTask(channel, Permissions.None));
                            }
                        }
                    }

                }
                else
                {
                    // The counter is raised before the channels are handled, so the first cloned
                    // zone has n = 1 in the (n - 1) * 16 offset below.
                    firstNonZoneCloneEnabledZoneIndex++;
                    var channels = (ZCAFeature[i] as ZoneChannelAssignment).Channels.EmbeddedRecset as ChannelAssignmentListInnerRecset; ;
                    if (channels != null)
                    {
                        for (int j = 0; j < channels.Count; j++)
                        {
                            var channel = channels[j] as ChannelAssignmentListInner;
                            if (channel != null)
                            {
                                // Channel j of the n-th cloned zone (from 0) points at personality
                                // n*16+j. For example, cloned zone 1, slot 3 uses personality 19. There must be enough
                                // personalities for every cloned slot, or the indexer fails.
                                int globalchannelIndex = ((firstNonZoneCloneEnabledZoneIndex - 1) * 16) + j;

                                Task?.AddTask(new ModifyRecRefDataTask(channel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698, CPFeature[globalchannelIndex].ReferenceKey));
                            }
                        }
                    }
                }
            }

            // Personalities from 16 times the cloned-zone count onward, e.g. from 32 with two
            // cloned zones, get Permissions.None along with their frequency options recset; the
            // blocks below that limit are left as they are.
            for (int index = firstNonZoneCloneEnabledZoneIndex * 16; index < CPFeature.Count; index++)
            {
                IAcpFeatureNode node = CPFeature[index];
                if (node != null)
                {
                    Task?.AddTask(new ChangePermissionsTask(node, Permissions.None));

                    var FrequencyOptionInnerrecset = (node as ConventionalPersonality).FrequencyOptions.EmbeddedRecset as FrequencyOptionsInnerRecset;
                    Task?.AddTask(new ChangePermissionsTask(FrequencyOptionInnerrecset, Permissions.None));
                }
            }

            //Fix validation scenarios upon XML import
            for (int i = 0; i < ZCAFeature.Count; i++)
            {
                if (!((ZCAFeature[i] as ZoneChannelAssignment).Zone.ZnChanCfgZoneZoneCloningEnable_43119.Value))
                {
                    var channels = (ZCAFeature[i] as ZoneChannelAssignment).Channels.EmbeddedRecset as ChannelAssignmentListInnerRecset; ;
                    if (channels != null)
                    {
                        for (int j = 0; j < channels.Count; j++)
                        {
                            var channel = channels[j] as ChannelAssignmentListInner;
                            if (channel != null)
                            {
                                //trigger call constraints to update callback values for non zone cloning zones
                                channel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.CallConstraints();
                            }
                        }
                    }

                }
            }

            //Update Talkgroup List item name to Zone_Reserved and move it to the firstLocation, if
            //1. AST tlk list is hidden in XML import e.g zone is imported
            //2. AST talkgroup list is not hidden but page import e.g no hidden fields exists even the user add or remove zones
            ASTROTalkgroupListRecset AST_Feature = FeatureManager.GetFeature(2062) as ASTROTalkgroupListRecset;
            // Runs only when the first list's embedded recordset count is not 240 and the feature
            // is HiddenStatic; AST_Feature[0] needs at least one list to exist.
            if (AST_Feature[0].EmbeddedRecordsets.Count() != 240 && AST_Feature.HiddenStatic)
            {
                // PreProcessFixups.PreProcessRadioWideFixup returns with SkipValueSetter set to
                // true; the reserved list is added only when the first list is not already Hidden.
                if (AppInfoManager.SkipValueSetter && !Permission.Have(Permissions.Hidden, AST_Feature[0].Permissions))
                {
                    var DefaultRecord = AST_Feature.CreateDefaultRecord();
                    (DefaultRecord as ASTROTalkgroupList).General.AstTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665Value = AppResources.Zone_Reserved;
                    // The key field is non-editable only while the add task runs and is unlocked
                    // right after, the same pattern as for each talkgroup below.
                    DefaultRecord.KeyField.Editable = false;
                    Task.AddTask(new AddRecordTask(DefaultRecord));
                    DefaultRecord.KeyField.Editable = true;
                    // The new record is appended at Count - 1, so moving it to slot 0 makes
                    // AST_Feature[0] below refer to it.
                    AST_Feature.MoveRecord(AST_Feature.Count - 1, 0, Task);
                    Task.AddTask(new ChangePermissionsTask(DefaultRecord, Permissions.Hidden | Permissions.Readonly | Permissions.Save));
                    var TalkGroupList = (AST_Feature[0] as ASTROTalkgroupList).TalkgroupList.EmbeddedRecset as TalkgroupTableInnerRecset;
                    Task.AddTask(new ChangePermissionsTask(TalkGroupList, Permissions.Hidden | Permissions.Save));
                    var node = TalkGroupList[0];
                    Task.AddTask(new ChangePermissionsTask(node, Permissions.Readonly | Permissions.New | Permissions.Save));
                    // Pads the reserved list with default talkgroups up to 240 entries; the loop
                    // ends only because each AddRecordTask raises TalkGroupList.Count.
                    while (TalkGroupList.Count < 240)
                    {
                        var talkGroup = TalkGroupList.CreateDefaultRecord();
                        Task.AddTask(new ChangePermissionsTask(talkGroup, Permissions.Readonly | Permissions.New | Permissions.Save));
                        talkGroup.KeyField.Editable = false;
                        Task.AddTask(new AddRecordTask(talkGroup));
                        talkGroup.KeyField.Editable = true;
                    }
                }
            }
        }

        /// <summary>
        /// Acts only when the import holds this recset and its radio-wide zone clone enable reads
        /// true. Only the first XML child is matched: its live record is moved to slot 0 if needed
        /// and gets Hidden added to its existing permissions, keeping its other flags.
        /// </summary>
        public static void MoveConventionalSystem(ContainerTask Task, XmlDocument doc)
        {
            //Get all the conventional system list
            var conventionalList = FeatureManager.GetFeature(2053) as ConventionalSystemRecset;

            //if configuration enabled conventional system is there on first index don't move.
            var nodeList = doc.SelectNodes("/import_export_doc/Root/Recset");
            var recsetNode = GetRecsetNode(doc, 2053);



            int index = 0;
            bool isRadiowideZoneCloneEnable = IsRadioWideZoneCloneEnableInImportedXml(doc);

            if (recsetNode != null && isRadiowideZoneCloneEnable)
            {
                var childNodes = recsetNode.ChildNodes;
                if (conventionalList.Where(dd => dd.ReferenceKey == childNodes.Item(0).Attributes["ReferenceKey"].Value).Count() > 0)
                {
                    var acpNode = conventionalList.Where(dd => dd.ReferenceKey == childNodes.Item(0).Attributes["ReferenceKey"].Value).First();
                    int currentIndex = conventionalList.IndexOf(acpNode);
                    if (currentIndex != index)
                    {
                        conventionalList.MoveRecord(currentIndex, index, Task);
                    }
                    Task.AddTask(new ChangePermissionsTask(acpNode, acpNode.Permissions | Permissions.Hidden));
                }
            }
        }
        /// <summary>
        /// Follows the same steps as MoveConventionalSystem on the ASTRO talkgroup list recset: the
        /// first XML child's live record goes to slot 0 and gets Hidden added.
        /// </summary>
        public static void MoveASTROTalkgroup(ContainerTask Task, XmlDocument doc)
        {
            //Get all the ASTRO Talkgroup  list
            var ASTROTalkgroupList = FeatureManager.GetFeature(2062) as ASTROTalkgroupListRecset;

            //if configuration enabled ASTRO talkgroup list is there on first index don't move.
            var nodeList = doc.SelectNodes("/import_export_doc/Root/Recset");
            var recsetNode = GetRecsetNode(doc, 2062);

            int index = 0;
            bool isRadiowideZoneCloneEnable = IsRadioWideZoneCloneEnableInImportedXml(doc);

            if (recsetNode != null && isRadiowideZoneCloneEnable)
            {
                var childNodes = recsetNode.ChildNodes;
                if (ASTROTalkgroupList.Where(dd => dd.ReferenceKey == childNodes.Item(0).Attributes["ReferenceKey"].Value).Count() > 0)
                {
                    var acpNode = ASTROTalkgroupList.Where(dd => dd.ReferenceKey == childNodes.Item(0).Attributes["ReferenceKey"].Value).First();
                    int currentIndex = ASTROTalkgroupList.IndexOf(acpNode);
                    if (currentIndex != index)
                    {
                        ASTROTalkgroupList.MoveRecord(currentIndex, index, Task);
                    }
                    Task.AddTask(new ChangePermissionsTask(acpNode, acpNode.Permissions | Permissions.Hidden));
                }
            }
        }

        /// <summary>
        /// Returns true as soon as a ZONECLONEENABLE field in a FEATURES section parses to true.
        /// Convert.ToBoolean accepts True or False in any case with surrounding whitespace; other
        /// text throws, is caught and counts as false, so the search goes on.
        /// </summary>
        public static bool IsRadioWideZoneCloneEnableInImportedXml(XmlDocument doc)
        {
            XmlNode recsetNode = GetRecsetNode(doc, 2045);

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
                                try
                                {
                                    if (Convert.ToBoolean(childNode.InnerText))
                                    {
                                        return true;
                                    }                                        
                                    
                                }
                                catch { } // may throw exceptions if the inner text is improperly formatted      
                            }
                        }
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Returns the first Recset under /import_export_doc/Root whose Id attribute equals
        /// FeatureID in decimal, e.g. "2051", or null when none matches.
        /// </summary>
        public static XmlNode GetRecsetNode(XmlDocument doc, int FeatureID)
        {
            foreach (XmlNode node in doc.SelectNodes("/import_export_doc/Root/Recset"))
            {
                if (node.Attributes["Id"].Value == FeatureID.ToString())
                {
                    return node;
                }
            }
            return null;
        }
        /// <summary>
        /// Counts ZONE sections whose CLONEENABLE field parses to true; break stops at the first
        /// true field, so each section counts at most once. Unparseable values are ignored as in
        /// IsRadioWideZoneCloneEnableInImportedXml.
        /// </summary>
        private static int GetZoneCloneEnableCountInImportedXml(XmlDocument doc)
        {
            XmlNode recsetNode = GetRecsetNode(doc, 2051);
            int count = 0;
            if (recsetNode != null)
            {
                var imported = recsetNode.SelectNodes("Node/Section");
                foreach (XmlNode node in imported)
                {
                    if (node.Attributes["Name"].Value == AcgResources.ID_ZONE)
                    {
                        var sectionNodes = node.ChildNodes;
                        foreach (XmlNode childNode in sectionNodes)
                        {
                            if (childNode.Attributes["Name"].Value == AcgResources.ID_CLONEENABLE)
                            {
                                try
                                {
                                    bool isTrue = Convert.ToBoolean(childNode.InnerText);
                                    if (isTrue)
                                    {
                                        count++;
                                        break;
                                    }
                                }
                                catch { } // may throw exceptions if the inner text is improperly formatted      
                            }
                        }
                    }
                }
            }
            return count;
        }
    }
}
