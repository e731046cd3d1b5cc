/*
 * Re-runs the validity check on every zone voice announcement and every channel voice announcement
 * in the zone channel assignment recordset, but only when the radio's codeplug version string has
 * "26" at character positions 1 and 2 and the labtool voice-control flag is set.
 */
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
using Pritatro.MackinawCPS.CoreFeatures;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    /// <summary>
    /// This class handles to TTS related fixups.
    /// </summary>
    public class TtsFixups
    {
        #region Public Methods

        /// <summary>
        /// Use this when zone voice announcement value is confusable with other zone voice announcement names.
        /// </summary>
        public static void FixupTtsZoneVoiceAnnouncementCommandIsEmptyOrConfusable()
        {
            var radioInfoRecset = FeatureManager.GetFeature(FeatureIDs.RadioInformation)[0] as RadioInformation;

            string value = radioInfoRecset.General.RadInfoGeneralCodeplugVersion_A7683_UIValue;
            // The length check must come first because Substring(1, 2) reads indices 1 and 2 and
            // would throw on a shorter string; a three-character value is the shortest that is
            // compared.
            if (value.Length >= 3 && value.Substring(1, 2) == "26" && radioInfoRecset.Labtool.RadInfoLabtoolQA09028ViQi_VoiceControlValue)
            {
                IAcpRecordset zoneChannelAssignmentRecset = FeatureManager.GetFeature(FeatureIDs.ZONEASSIGNMENTRS);
                // If the recordset is null, Count is a null int?, the lifted comparison is false,
                // and the loop never runs.
                for (int zoneCount = 0; zoneCount < zoneChannelAssignmentRecset?.Count; zoneCount++)
                {
                    var zoneChannelAssignment = zoneChannelAssignmentRecset[zoneCount] as ZoneChannelAssignment;
                    // Each null-conditional step skips the call when a record is not a
                    // ZoneChannelAssignment or a zone or announcement is missing.
                    zoneChannelAssignment?.Zone?.VCZoneAnnouncement_A21515?.CalculateValidity();

                    IAcpRecordset channelAssignmentListRecset = zoneChannelAssignment?.Channels?.EmbeddedRecset;
                    // A zone with no embedded channel recordset gives a null Count, so its channel
                    // loop is skipped.
                    for (int channelCount = 0; channelCount < channelAssignmentListRecset?.Count; channelCount++)
                    {
                        (channelAssignmentListRecset[channelCount] as ChannelAssignmentListInner)?.ChannelAssignmentListInnerSection?.VCChannelAnnouncement_A20176?.CalculateValidity();
                    }
                }
            }
        }

        #endregion
    }
}
