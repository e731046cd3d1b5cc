namespace SeldeTro
{
    /// <summary>
    /// Feature ids of the features read through these names
    /// </summary>
    public static class FeatureList
    {
        public const int FEATURE_ADVANCED = 2010;
        public const int ID_SECUREWIDE_RECSET = 2021;
        public const int RADIO_ERGONOMICS_WIDE = 2033;
        public const int RADIO_WIDE = 2045;
        public const int ID_RADIOWIDE_RECSET = RADIO_WIDE;
        public const int FEATURE_RADIO_WIDE_FEATURES = RADIO_WIDE;
        public const int FEATURE_RADIO_INFORMATION = 2049;
        public const int ID_RADIOINFORMATIONRECSET = FEATURE_RADIO_INFORMATION;
        public const int FEATURE_ZONE_CHANNEL_ASSIGNMENT = 2051;
        public const int ID_ZONECHANNELASSIGNMENT_RECSET = FEATURE_ZONE_CHANNEL_ASSIGNMENT;
        public const int ID_CNVSYSTEM_RECSET = 2053;
        public const int Feature_TrunkingSystemTbl = 2064;
        public const int ActionConsolidation_4008 = 4008;
        public const int ID_DVRSWIDE_RECSET = 4142;
        public const int ID_TONESIGANLINGLIST_RECSET = 4156;
    }
}
