namespace ASTRO.RadioFeatures.Consts
{
    using System;

    /// <summary>
    /// Key names, clone channel personality keys and reserved counts for zone configuration. String
    /// values are exact field identifiers, so any change to them breaks lookup of the matching
    /// field.
    /// </summary>
    [Serializable]
    public sealed class ZonesSet
    {
        #region Constant

        /// <summary>
        /// Entries marked "(Zone Parm)" are parameters held per zone rather than per channel.
        /// </summary>
        public const string ZoneName = "ZnChanCfgZoneZoneName_A9724"; // (Zone Parm)

        /// <summary>
        /// This key has no "(Zone Parm)" marker, unlike the zone entries around it.
        /// </summary>
        public const string TopDisplayZone = "ZnChanCfgZoneTopDisplayZone_A19772";

        // note: Wrong Console Name ZoneOVCPMultiSelect but feature is Zone Announce and
        // voice command is RadErgoZoneAnnouncement key name is ZoneAnnouncement
        public const string ZoneAnnouncement = "ZoneVoiceAnnouncementID_A21514"; // (Zone Parm)
        /// <summary>
        /// DynamicZoneEnable
        /// </summary>
        public const string DynamicZoneEnable = "ZnChanCfgZoneDynamicZoneEnable_A41257"; // (Zone Parm)

        /// <summary>
        /// ProtectedZone
        /// </summary>
        public const string ProtectedZone = "ZnChanCfgFPPProtectionProtectedZone_A8765"; // (Zone Parm)

        /// <summary>
        /// FPPEnable
        /// </summary>
        public const string FPPEnable = "ZnChanCfgFPPProtectionFPPEnable_A19562"; // (Zone Parm)

        /// <summary>
        /// LastSelectedChannel
        /// </summary>
        public const string LastSelectedChannel = "ZnChanCfgLabtoolLastSelectedChnl_A41075"; // (Zone Parm)
        #endregion
        #region LOB Ids
        /// <summary>
        /// These keys use the "ZoneChannelAssignmentRSI" prefix and not "ZnChanCfg", and their
        /// suffixes are not in declaration order (41831 is RSIMode); look each one up by name, not
        /// by position.
        /// </summary>
        public const string AutodialEnable = "ZoneChannelAssignmentRSIAutoDial_A41832";
        /// <summary>
        /// The "sec" at the end of this name and the one below marks the value as a count of
        /// seconds.
        /// </summary>
        public const string AutodialDTRToggleTimesec = "ZoneChannelAssignmentRSIDTRTogTime_A41836";
        public const string RSIMode = "ZoneChannelAssignmentRSIMode_A41831";
        public const string SiteNumber = "ZoneChannelAssignmentRSISiteNumber_A41833";
        public const string AutodialTimeBetweenDialAttemptssec = "ZoneChannelAssignmentRSITimeDialAtt_A41835";
        /// <summary>
        /// The cloning personality type keys that follow end in two-digit suffixes 00 through 15,
        /// giving 16 entries. That matches ZONE_CLONE_RESERVED_CHANNLES, so a change to one count
        /// should be checked against the other.
        /// </summary>
        public const string TransmitIndication = "ZoneChannelAssignmentRSITransmitIndication_A41834";
        #endregion

        #region new master data for voice command keys
        /// <summary>
        /// ZoneAnnouncementVoiceCommand
        /// </summary>
        public const string ZoneAnnouncementVoiceCommand = "ZoneAnnouncementVoiceCommand";

        #endregion
        #region Zone Cloning
        /// <summary>
        /// Personality Parameters No. of zone cloning.
        /// </summary>
        public const string ZnChanCfgZoneZoneCloningEnable_43119 = "ZnChanCfgZoneZoneCloningEnable_43119";
        /// <summary>
        /// string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_00
        /// </summary>
        public const string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_00 = "ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_00";
        /// <summary>
        /// string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_01
        /// </summary>
        public const string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_01 = "ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_01";
        /// <summary>
        /// string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_02
        /// </summary>
        public const string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_02 = "ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_02";
        /// <summary>
        /// string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_03
        /// </summary>
        public const string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_03 = "ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_03";
        /// <summary>
        /// string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_04
        /// </summary>
        public const string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_04 = "ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_04";
        /// <summary>
        /// string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_05
        /// </summary>
        public const string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_05 = "ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_05";
        /// <summary>
        /// string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_06
        /// </summary>
        public const string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_06 = "ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_06";
        /// <summary>
        /// string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_07
        /// </summary>
        public const string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_07 = "ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_07";
        /// <summary>
        /// string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_08
        /// </summary>
        public const string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_08 = "ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_08";
        /// <summary>
        /// string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_09
        /// </summary>
        public const string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_09 = "ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_09";
        /// <summary>
        /// string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_10
        /// </summary>
        public const string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_10 = "ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_10";
        /// <summary>
        /// string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_11
        /// </summary>
        public const string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_11 = "ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_11";
        /// <summary>
        /// string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_12
        /// </summary>
        public const string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_12 = "ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_12";
        /// <summary>
        /// string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_13
        /// </summary>
        public const string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_13 = "ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_13";
        /// <summary>
        /// string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_14
        /// </summary>
        public const string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_14 = "ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_14";
        /// <summary>
        /// string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_15
        /// </summary>
        public const string ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_15 = "ZnChanCfgZoneZoneCloningEnableChannelPersonalityType_15";
        /// <summary>
        /// Reserved Channels during zone clone programming.
        /// </summary>
        public const int ZONE_CLONE_RESERVED_CHANNLES = 16;
        /// <summary>
        /// Reserved Zones during zone clone programming.
        /// </summary>
        public const int ZONE_CLONE_RESERVED_ZONES = 15;
        /// <summary>
        /// Reserved TalkGroups during zone clone programming.
        /// </summary>
        public const int ZONE_CLONE_RESERVED_TALKGROUPS = 240;
        #endregion
    }
}
