namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Shared field and node names. These strings must match the names used in the underlying data,
    /// or lookups such as the SetName check will fail to match.
    /// </summary>
    public static class ConfigEditorConst
    {
        /// <summary>
        /// SetMiss
        /// </summary>
        public static readonly string SetMiss = Pritatro.CommonCPS.ResourceRepository.Resources.NA;

        /// <summary>
        /// RootSet
        /// </summary>
        public static readonly string RootSet = "Root";

        /// <summary>
        /// SET_NAME
        /// </summary>
        public static readonly string SetName = "SetName";

        /// <summary>
        /// SET_COMMENT
        /// </summary>
        public static readonly string SetComment = "Comments";

        /// <summary>
        /// SET_LAST_MODIFIED_DATE
        /// </summary>
        public static readonly string SetLastModifiedDate = "LastModifiedDate";

        /// <summary>
        /// SET_FEATURESETS
        /// </summary>
        public static readonly string SetFeatureSets = "FeatureSets";

        /// <summary>
        /// EXTENDED_SET_FEATURESETS
        /// </summary>
        public static readonly string ExtendedSetFeatureSets = "ExtendedFeatureSets";

        /// <summary>
        /// SET_PRODUCT_FAMILY
        /// </summary>
        public static readonly string SetProductFamily = "ProductFamily";

        /// <summary>
        /// configs node
        /// </summary>
        public static readonly string Configs = "Configs";

        /// <summary>
        /// configs radios node
        /// </summary>
        public static readonly string Radios = "Radios";

        /// <summary>
        /// ASTRORadioInformation
        /// </summary>
        public static readonly string ASTRORadioInformation = "ASTRORadioInformation";

        /// <summary>
        /// PCRRadioInformation
        /// </summary>
        public static readonly string PCRRadioInformation = "PCRRadioInformation";

        /// <summary>
        /// TELTERARadioInformation
        /// </summary>
        public static readonly string TELTERARadioInformation = "TELTERARadioInformation";

        /// <summary>
        /// AdvancedSystemKeyInfo
        /// </summary>
        public static readonly string AdvancedSystemKeyInfo = "AdvancedSystemKeyInfo";
    }
}
