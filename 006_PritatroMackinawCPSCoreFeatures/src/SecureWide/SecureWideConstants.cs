namespace Pritatro.MackinawCPS.CoreFeatures.SecureWide
{
    /// <summary>
    /// Values of the secure settings' lists under the names the secure rules use. An entry that
    /// the field's list does not hold has a negative value, so that branch never holds.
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

        /// <summary>
        /// Positions in the key display lists on mode change, on PTT and on secure switch
        /// select (Disabled, Key Name, Keyset Name): none of these entries is in the lists
        /// </summary>
        public enum MCDisplayList
        {
            IndexCryptonMode = -1,
            IndexCryptonGroupID = -2,
            IndexNgParameters = -3,
        }

        public enum PTTDisplayList
        {
            IndexCryptonMode = -1,
            IndexCryptonGroupID = -2,
            IndexNgParameters = -3,
        }

        public enum SecuritySwitchSelections
        {
            IndexCryptonMode = -1,
            IndexCryptonGroupID = -2,
            IndexNgParameters = -3,
        }

        /// <summary>
        /// A CKR of 0 is blank (the BL rule of SecWideMultikeyListCKR_A7665 rejects it)
        /// </summary>
        public enum KVLKeyValidity
        {
            Blank = 0,
        }

        /// <summary>
        /// Length of a DES-ADP key's data: ten digits
        /// </summary>
        public enum ADPKeyvalidation
        {
            DESADP = 10,
        }

        /// <summary>
        /// Slots A and B take the numbers 0 to 14 in turn, one bit each in the slot bit map;
        /// 15, the last of the slot's range, is no slot
        /// </summary>
        public enum PIDSlotManagement
        {
            ShiftBitBy = 1,
            PIDNullIndex = 15,
        }

        /// <summary>
        /// Position 0 of the MDC OTAR system list is None; the conventional systems follow
        /// </summary>
        public enum IsMDCOTARSystemSelectionValid
        {
            None = 0,
        }

        /// <summary>
        /// The conventional system type an MDC OTAR system must have: MDC (as the BL rule of
        /// SecWideMDCOTARMDCOTARSystem_A8490 requires)
        /// </summary>
        public enum ConventionalSystemType
        {
            ConventionalSystem = 1,
        }

        /// <summary>
        /// Positions in the secure operation list (Disabled, Hardware, Software) and the clear
        /// alert tones list (None, Tx Only, Rx Only, Tx and Rx) under tactical inhibit: no
        /// encryption is Disabled, a hard key zeroize and AES encryption need the hardware; the
        /// clear Rx alert tones are Rx Only and Tx and Rx, as the BL rules of these fields take
        /// them. DES encryption is in neither list.
        /// </summary>
        public enum TacticalInhibit
        {
            NoEncryption = 0,
            HardKeyZeroize = 1,
            AESEncryption = 1,
            DESEncryption = -1,
            ClearRxAlertTone = 2,
            ClearRxCEBigButton = 3,
        }

        /// <summary>
        /// The product model identifiers that the BL rule pairs with the model number lists
        /// that may not have hardware secure operation (16 with the second list, 17 with the
        /// first)
        /// </summary>
        public enum ProductModelIdentifier
        {
            WideBandMobile = 16,
            WideBandPortable = 17,
        }

        /// <summary>
        /// The range of the individual ASTRO OTAR radio id field
        /// </summary>
        public enum RadioIDAWTable
        {
            Min = 0,
            Max = 9999999,
        }

        /// <summary>
        /// Values of the OTAR operation (Disabled, MDC Only, ASTRO Only, ASTRO MDC): None is
        /// Disabled; the key choices are not in the list
        /// </summary>
        public enum FeatureOTAROperation
        {
            None = 0,
            SelectedADPKeys = -1,
            AllKeys = -2,
        }
    }
}
