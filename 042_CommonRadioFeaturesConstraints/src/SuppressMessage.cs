namespace Common.RadioFeatures.Constraints
{
    /// <summary>
    /// The category, rule and justification that the rules give their SuppressMessage attributes.
    /// </summary>
    public static class SuppressMessage
    {
        public const string BL_MaintainabilityRules = "BL.MaintainabilityRules";
        public const string BL_RecordMustBeEnabledId = "BL.RecordMustBeEnabled";
        public const string BL_AllFailPathVerified = "All fail paths are verified.";
    }
}
