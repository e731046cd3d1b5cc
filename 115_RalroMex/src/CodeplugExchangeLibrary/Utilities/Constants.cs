/*
 * Holds the fixed entry names for the codeplug, metadata and access-policy entries.
 */
namespace CodeplugExchangeLibrary.Utilities
{
    internal static class Constants
    {
        internal const string CodeplugEntryName = "codeplug.cmp";
        internal const string MetadataEntryName = "metadata";
        internal const string AccessPolicyEntryName = "accessPolicies";
    }
}
