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
    /// Ids of the contact feature, its ASTRO conventional call list section and that section's
    /// list, as the ASTRO call list reads them (the other call lists name their ids in place)
    /// </summary>
    internal static class FeaturesEnum
    {
        public const int UclContact_FeatureId = 2200;
        public const int UclContact_TemplateAstroContact = 10403;
        public const int AstroCallList_RecSetId = 2202;
        public const int AstroCallListCallList_SectionID = 10404;
    }
}
