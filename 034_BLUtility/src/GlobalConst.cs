namespace BL.Utility
{
    /// <summary>
    /// Global Const
    /// </summary>
    public class GlobalConst
    {
        /// <summary>
        /// Set type
        /// </summary>
        public const string SetType = "set";

        /// <summary>
        /// RadioSet type
        /// </summary>
        public const string RadioSetType = "SetOfRadio";

        /// <summary>
        /// Config type
        /// </summary>
        public const string ConfigType = "config";

        /// <summary>
        /// Radio type
        /// </summary>
        public const string RadioType = "radio";

        /// <summary>
        /// Default Key for writing key
        /// </summary>
        public static string AUTHENTICATION_KEY_DEFAULT = "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF";

        /// <summary>
        /// NOMVO
        /// </summary>
        public const string NOMVO = "NOMVO";

        /// <summary>
        /// Default config name
        /// </summary>
        public const string DefaultConfigName = "DefaultConfig";

        /// <summary>
        /// Business model
        /// </summary>
        public const string BusinessModel = "Business_Model";

        /// <summary>
        /// Config name in XDM file
        /// </summary>
        public const string ConfigRootPathPrefix = "/Configs[0]/";

        /// <summary>
        /// '/'
        /// </summary>
        public const string PathSeparator = "/";

        /// <summary>
        /// SetName
        /// </summary>
        public const string SetName = "SetName";

        /// <summary>
        /// Comments
        /// </summary>
        public const string Comments = "Comments";

        /// <summary>
        /// LastModifiedDate
        /// </summary>
        public const string LastModifiedDate = "LastModifiedDate";

        /// <summary>
        /// TieredOut, the out dated model.
        /// </summary>
        public static string TieredOut = "TieredOut";

        /// <summary>
        /// TestCategories
        /// </summary>
        public static TestCategory TestCategories = TestCategory.None;

        /// <summary>
        /// Get the UI Type based on featureName
        /// </summary>
        /// <param name="featureName">feature name</param>
        /// <returns>ui type</returns>
        public static string GetUiType(string featureName)
        {
            // Names are matched case-sensitively. Any other feature is treated as a set.
            switch (featureName)
            {
                case "Configs":
                    return ConfigType;
                case "Radios":
                    return RadioType;
                case "AdvancedSystemKeyInfo":
                case "DeviceInfo":
                case "ExtendedFields":
                    // The sets GetMetaDataType gives the set-of-radio layout have the set-of-radio
                    // type.
                    return RadioSetType;
                default:
                    return SetType;
            }
        }

        /// <summary>
        /// Get MetaDataType by the featureName
        /// </summary>
        /// <param name="featureName">feature name</param>
        /// <returns>metadata type</returns>
        public static MetaDataType GetMetaDataType(string featureName)
        {
            switch (featureName)
            {
                case "Configs":
                    return MetaDataType.ConfigLayout;
                case "Radios":
                    return MetaDataType.RadioLayout;
                case "AdvancedSystemKeyInfo":
                case "DeviceInfo":
                case "ExtendedFields":
                    return MetaDataType.SetOfRadioLayout;
                default:
                    return MetaDataType.SetLayout;
            }
        }

        /// <summary>
        /// ASTRODefaultRecordNum
        /// </summary>
        public const int ASTRODefaultRecordNum = 5000;

        /// <summary>
        /// MetaDataSplitChar
        /// </summary>
        public const char MetaDataSplitChar = ';';

        /// <summary>
        /// '/'
        /// </summary>
        public const char CharPathSeparator = '/';
    }
}
