namespace SpecialFeatures.Ucl.Contact
{
    /// <summary>
    /// Aditional Constant Values that need to be defined
    /// </summary>
    public static class ConstantDefinition
    {
        //This is a bandaid. I find no other way to pass a Group into Compose_HotlistedContacts.  
        //If I can't pass it through the contactType in ContactMaster, I will pass it through the 
        //System Name in ContactMaster.
        public const int SystemNamePrepend2Value = 0xFFFF;
        /// <summary>
        /// 0xFFFF above is 65535, the largest value a 16-bit unsigned field holds.
        /// </summary>
        public const int ContactsCombinedDataMax = 5;
        public const int MaxContactsHotlisted = 2000;
    }

    /// <summary>
    /// Ids of the contact feature, its call list sections and those sections' lists, as the ASTRO
    /// call list and the call list fixup read them (the call lists name their own ids in place)
    /// </summary>
    internal static class FeaturesEnum
    {
        public const int UclContact_FeatureId = 2200;
        public const int UclContact_TemplateAstroContact = 10403;
        public const int AstroCallList_RecSetId = 2202;
        public const int AstroCallListCallList_SectionID = 10404;
        public const int UclContact_TrunkingCallList = 10401;
        public const int TrunkingCallListCallList_SectionID = 10402;
        public const int UclContact_MDCCallList = 10405;
        public const int MDCCallListCallList_SectionID = 10406;
        public const int UclContact_TrunkingT2CallList = 10411;
        public const int TrunkingT2CallListCallList_SectionID = 10412;
    }
}
