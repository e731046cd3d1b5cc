using System;
using System.Globalization;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;

namespace CommonUtility
{
    /// <summary>
    /// The PCR keys' value checks and the cache of keys filled from the server. A privacy key's
    /// value is a number written in hexadecimal (a long); symmetric and OTAP authentication keys
    /// are hexadecimal text; a RAS key is any text that is not empty.
    /// </summary>
    public static class PCRKeyUtility
    {
        public static bool IsPrivacyKeyValueValid(string value)
        {
            long number;
            return !string.IsNullOrEmpty(value) && long.TryParse(value, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out number);
        }

        public static bool IsSymmetricKeyValueValid(string value)
        {
            return IsHexText(value);
        }

        public static bool IsOTAPAuthorizationKeyValueValid(string value)
        {
            return IsHexText(value);
        }

        public static bool IsRASKeyValueValid(string value)
        {
            return !string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// Whether the cache holds the keys that the document names, no more and no fewer:
        /// privacy and symmetric keys by key ID, RAS keys by alias.
        /// </summary>
        public static bool IsKeysCached(PCRKeyData cache, PCRKeyData keys)
        {
            if (cache == null || keys == null)
            {
                return false;
            }
            return cache.PrivacyKeys.Select(k => k.Id).OrderBy(id => id).SequenceEqual(keys.PrivacyKeys.Select(k => k.Id).OrderBy(id => id))
                && cache.SymmetricKeys.Select(k => k.Id).OrderBy(id => id).SequenceEqual(keys.SymmetricKeys.Select(k => k.Id).OrderBy(id => id))
                && cache.RASKeys.Select(k => k.Alias).OrderBy(a => a).SequenceEqual(keys.RASKeys.Select(k => k.Alias).OrderBy(a => a));
        }

        /// <summary>
        /// The keys a stored configuration names.
        /// </summary>
        public static PCRKeyData LoadData(Configuration configuration)
        {
            return PCR.RadioFeatures.Utility.PCRKeyUtil.LoadPCRKeysFromDBNode(configuration.DBNode);
        }

        /// <summary>
        /// Writes the keys' values into a stored configuration.
        /// </summary>
        public static void Update(PCRKeyData keys, Configuration configuration)
        {
            PCR.RadioFeatures.Utility.PCRKeyUtil.UpdatePCRKeysInDBNode(configuration.DBNode, keys);
        }

        private static bool IsHexText(string value)
        {
            return !string.IsNullOrEmpty(value) && value.All(Uri.IsHexDigit);
        }
    }
}
