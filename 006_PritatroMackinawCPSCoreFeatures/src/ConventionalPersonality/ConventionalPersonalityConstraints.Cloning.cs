/*
 * Reports whether any channel assignment in a set of zones refers to a given conventional
 * personality. It walks each zone's embedded channel list and compares personality reference keys,
 * stopping at the first match.
 */
using System;
using AcpBusinessLayer;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static partial class ConventionalPersonalityConstraints
    {
        /// <summary>
        /// Checks if Conventional Person is clonable
        /// </summary>
        internal static Boolean IsCnvPerClonable(Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignmentRecset zoneRecset, Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality tmpConventionalPersonality)
        {

            // A null zone set means no zone can refer to the personality, so the result is false.
            if (zoneRecset != null)
            {
                foreach (FeatureNode tmpZoneFeatureNode in zoneRecset)
                {
                    // Nodes that are not zone channel assignments, and zones without an embedded
                    // channel list, are skipped.
                    ZoneChannelAssignment.ZoneChannelAssignment tmpZone = tmpZoneFeatureNode as ZoneChannelAssignment.ZoneChannelAssignment;
                    if (tmpZone != null && tmpZone.Channels != null && tmpZone.Channels.EmbeddedRecset != null)
                    {
                        foreach (ChannelAssignmentListInner currAssignment in tmpZone.Channels.EmbeddedRecset as ChannelAssignmentListInnerRecset)
                        {
                            // The first assignment whose personality has the same ReferenceKey
                            // ends the search with true; assignments with no personality are
                            // ignored.
                            if (currAssignment.ChannelAssignmentListInnerSection.ConventionalPersonalityForZnChanCfgChannelsPersonality_A8698 != null
                                && currAssignment.ChannelAssignmentListInnerSection.ConventionalPersonalityForZnChanCfgChannelsPersonality_A8698.ReferenceKey == tmpConventionalPersonality.ReferenceKey)
                            {
                                // if conventional personality is in use
                                return true;
                            }
                        }
                    }
                }
            }
            // Reached for an empty zone set or when no assignment matches.
            return false;
        }
    }
}
