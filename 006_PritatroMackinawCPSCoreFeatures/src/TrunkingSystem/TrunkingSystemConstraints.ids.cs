namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    public static partial class TrunkingSystemConstraints
    {
        /// <summary>
        /// Ids of the sections the trunking system rules read (a split or range section holds the
        /// embedded recordset; its inner section is the row)
        /// </summary>
        private static class FID
        {
            public const int TxFrequencySplitFPP = 10094;
            public const int TxFrequencySplitFPPInner = 10095;
            public const int RxFrequencySplitFPP = 10096;
            public const int RxFrequencySplitFPPInner = 10097;
            public const int ChannelRangesMHzInner = 10168;
        }

        /// <summary>
        /// Stored values of the trunking system type
        /// </summary>
        private enum TrkSysGeneralSystemTypeEnum
        {
            TYPEII = TrunkingSystemType.Type2,
            ASTRO25 = TrunkingSystemType.ASTRO25,
            ASTRO_25 = ASTRO25,
            // The system type list (Type II 2, ASTRO 25 3) holds no standard ACP entry.
            STD_ACP = -1,
        }

        /// <summary>
        /// Product model identifiers the rules name; the product list (065) holds no MTP6650s, so
        /// its value lies outside it.
        /// </summary>
        private enum ProductModerIdentifierEnum
        {
            MTP6650s = -1,
        }

        private static class FeatureConstants
        {
            public const int RadioWideId = 2045;
        }

        private static class UISectionID
        {
            public const int ID_1_SECT_RADIAL_RADIOIDWIDE_RXFREQUENCYSPLITFPP = 10096;
            public const int ID_1_SECT_RADIAL_RADIOIDWIDE_RXFREQUENCYSPLITFPP_INNER = 10097;
            public const int ID_1_SECT_TRUNKINGSYSTEMTYPEII_CHANNELRANGESMHZ = 10167;
            public const int ID_1_SECT_TRUNKINGSYSTEMTYPEII_CHANNELRANGESMHZ_INNER = 10168;
            public const int ID_1_SECT_TRUNKING_PERSONALITY_ANNOUNCEMENT_GROUP = 10176;
            public const int ID_1_SECT_TRUNKING_PERSONALITY_GENERAL = 10178;
            public const int ID_1_SECT_TRUNKING_PERSONALITY_TALKGROUP = 10179;
            public const int ID_1_SECT_TRUNKING_PERSONALITY_TALKGROUP_INNER = 10180;
            public const int ID_1_SECT_RADIAL_RADIOIDWIDE_FCCNARROWBANDINGFREQUENCYSPLIT_INNER = 10635;
            public const int ID_1_SECT_RADIAL_RADIOIDWIDE_FCCNARROWBANDINGFREQUENCYSPLIT = 10636;
        }

        private static class ObjectIDs
        {
            public static class RadioWide
            {
                public static class Recset
                {
                    public const int RxFrequencySplitFPP = 10096;
                }

                public static class Section
                {
                    public const int RxFrequencySplitFPPInner = 10097;
                }
            }

            public static class TrunkingSystem
            {
                public static class Recset
                {
                    public const int ASTRO25ChannelID = 10160;
                }

                public static class Section
                {
                    public const int ASTRO25ChannelIDInner = 10161;
                }
            }

            public static class TrunkingPersonality
            {
                public static class Section
                {
                    public const int AnnouncementGroup = 10176;
                    public const int General = 10178;
                    public const int Talkgroup = 10179;
                    public const int TalkgroupInner = 10180;
                }
            }
        }
    }
}
