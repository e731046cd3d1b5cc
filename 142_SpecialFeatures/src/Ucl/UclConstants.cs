namespace SpecialFeatures.Ucl
{
    /// <summary>
    /// Ids of the unified call list's recordsets that the hot lists look up
    /// </summary>
    public static class UclConstants
    {
        public const int UclContactsRecsetID = 2200;
        public const int UclAstro25CallRecsetID = 2208;
    }

    /// <summary>
    /// Ids of the hot lists' embedded recordsets
    /// </summary>
    public enum UclRecsetType
    {
        Ucl_Astro25TrunkingCall_HL = 2209,
        Ucl_QCII_Call_HL = 2219,
    }

    /// <summary>
    /// Ids of the sections of the hot lists' embedded records
    /// </summary>
    public enum UclEmbType
    {
        Ucl_Astro25TrunkingCall_HL = 10416,
        Ucl_QCII_Call_HL = 10426,
        Ucl_Phone_HotList = 10428,
    }

    /// <summary>
    /// Id of the phone hot list's section
    /// </summary>
    public enum FeatureSectionIdEnum
    {
        PHONECALLHOTLIST_TABLEVIEW = 10427,
    }

    /// <summary>
    /// The features the contacts' call lists refer to
    /// </summary>
    public static class FeatureID
    {
        public const int ConventionalSystem = 2053;
        public const int UclMDCCallHotList = 2212;
    }

    /// <summary>
    /// The conventional system's General section, which holds the system group number
    /// </summary>
    public static class FeatureSectionID
    {
        public const int CnvSystemGeneral = 10118;
    }

    public enum ConventionalSystemFeatureSectionID
    {
        GENERAL = FeatureSectionID.CnvSystemGeneral,
    }
}
