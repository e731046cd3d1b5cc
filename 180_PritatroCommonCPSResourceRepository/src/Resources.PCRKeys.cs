namespace Pritatro.CommonCPS.ResourceRepository
{
    /// <summary>
    /// The English texts of the PCR key checks of OTAP and RAS keys (the privacy and symmetric key
    /// texts are the older screens'). The product's texts are not in the tree: these are made from
    /// their names.
    /// </summary>
    public partial class Resources
    {
        public const string Error_DuplicateOTAPKeyID = "An OTAP authentication key with this ID already exists.";
        public const string Error_InvalidOTAPKeyID = "The OTAP authentication key ID must be a number from 1 to 65535.";
        public const string Error_InvalidOTAPKeyValue = "The OTAP authentication key value must be hexadecimal digits.";
        public const string Error_InvalidRASKeyValue = "The RAS key value cannot be empty.";
        public const string Error_KeyAliasNull = "The key alias cannot be empty.";
        public const string Error_KeyAlias_Whitespace = "The key alias cannot be only spaces.";
    }
}
