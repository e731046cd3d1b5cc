namespace ASTRO.RadioFeatures.CompileLogic.Consts
{
    /// <summary>
    /// BL sets that one CP list holds one after the other (the ASTRO 25 set, then the Type II
    /// one); the sets at the same index of two arrays belong together.
    /// </summary>
    public static class PolySetArray
    {
        public static readonly string[] TrunkingSystem = { "ASTRO25TrunkingSystem", "CommonTypeIITrunkingSystem" };
        public static readonly string[] TrunkingFNE = { "ASTRO25FixedNetworkEquipment", "CommonTypeIIFixedNetworkEquipment" };
        public static readonly string[] TrunkingFNESiteAlias = { "ASTRO25FNESiteAlias", "CommonTypeIIFNESiteAlias" };
        public static readonly string[] TrunkingFNEMsgAlias = { "ASTRO25FNEMessageAlias", "CommonTypeIIFNEMessageAlias" };
        public static readonly string[] TrunkingFNETalkgroup = { "ASTRO25FNETalkgroup", "CommonTypeIIFNETalkgroup" };
        public static readonly string[] TrunkingPersonality = { "ASTRO25TrunkingPersonality", "CommonTypeIITrunkingPersonality" };
        public static readonly string[] TrunkingPerPrefSite = { "ASTRO25TrkPreferredSite", "CommonTypeIITrkPreferredSite" };
        public static readonly string[] TrunkingTalkgroup = { "ASTRO25TrunkingTalkgroup", "CommonTypeIITrunkingTalkgroup" };
    }

    /// <summary>
    /// The contact ID list sets and, at the same index, the CP lists that hold them: those of the
    /// master contact list, and those of the CPS part.
    /// </summary>
    public static class UCLBlockNameMap
    {
        public static readonly string[] UCLIDList_BL = { "ASTRO25TrunkingIDList", "ASTROConventionalIDList", "TypeIITrunkingIDList", "MDCConventionalIDList", "PhoneNumberList" };
        public static readonly string[] UCLIDList_CP = { "UCL_CONTACT_CNV_TRK_A25_LIST Layout", "UCL_CONTACT_CNV_ASTRO_ID_LIST Layout", "UCL_CONTACT_TRK_T2_LIST Layout", "UCL_CONTACT_CNV_MDC_ID_LIST Layout", "UCL_CONTACT_PHONE_NUM_LIST Layout" };
        public static readonly string[] UCLIDList_CPAPP = { "CPS_PART_UCL_CONTACT_CNV_TRK_A25_LIST Layout", "CPS_PART_UCL_CONTACT_CNV_ASTRO_ID_LIST Layout", "CPS_PART_UCL_CONTACT_TRK_T2_LIST Layout", "CPS_PART_UCL_CONTACT_CNV_MDC_ID_LIST Layout", "CPS_PART_UCL_CONTACT_PHONE_NUM_LIST Layout" };
    }

    public static class CPBlockNames
    {
        public const string CNV_PER_CDA = "CNV_PER_CDA";
        public const string TRK_PER_CDA = "TRK_PER_CDA";
        public const string TRK_SYS_CDA = "TRK_SYS_CDA";
    }

    public static class CPFieldNames
    {
        public const string TrkPerGeneralSystem_A9237 = "TrkPerGeneralSystem_A9237";
    }
}
