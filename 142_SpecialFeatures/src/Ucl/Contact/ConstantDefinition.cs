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
}
