namespace Pritatro.MackinawCPS.CoreFeatures.SecureWide
{
    /// <summary>
    /// Values of the secure settings' lists under the names the secure rules use
    /// </summary>
    public static class SecureWideConstants
    {
        /// <summary>
        /// Stored values of the secure operation (see LOVs.indexSecWideGeneralSecureOperation_A9067LovStrs)
        /// </summary>
        public enum OperationTypeHandler
        {
            Secure_Operation_Disable = 0,
            Secure_Operation_Hardware = 1,
            Secure_Operation_Software = 3,
        }

        /// <summary>
        /// Values of the keyloading source: the encryption key list, or a KVL
        /// </summary>
        public enum KeyloadingSourceType
        {
            DirectEntry = 0,
            KVLDigital = 1,
        }

        /// <summary>
        /// Positions in the keyloading source's list
        /// </summary>
        public enum KeyloadingSource
        {
            KVLDigital = 1,
        }

        /// <summary>
        /// Values of a key's hardware crypto module provisioning: not applicable, or provisioned
        /// </summary>
        public enum ProvisionHardwareCryptoModule
        {
            Provisioned = 1,
        }
    }
}
