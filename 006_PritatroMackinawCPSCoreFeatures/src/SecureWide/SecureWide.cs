using CommonResources;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureWide
{
    /// <summary>
    /// The values are the same as the multikey list table: 0 for not applicable and 1 for ADP/RC4.
    /// </summary>
    public static class ProvisionHardwareCryptoModule_Lov
    {
        /// <summary>
        /// Not Applicable
        /// </summary>
        public const int NotApplicable = 0;
        /// <summary>
        /// ADP/RC4
        /// </summary>
        public const int AdpRc4 = 1;

    }

    /// <summary>
    /// TxRx is 3, which equals TxOnly | RxOnly (1 | 2 = 3). None is 0.
    /// </summary>
    public static class SecWideFeaturesClearAlertTones_A9524_Lov
    {
        /// <summary>
        /// None
        /// </summary>
        public const int None = 0;
        /// <summary>
        /// Tx Only
        /// </summary>
        public const int TxOnly = 1;
        /// <summary>
        /// Rx Only
        /// </summary>
        public const int RxOnly = 2;
        /// <summary>
        /// Tx/Rx
        /// </summary>
        public const int TxRx = 3;

    }

    /// <summary>
    /// ASTROMDC is 3, which equals MDCOnly | ASTROOnly (1 | 2 = 3). Disabled is 0.
    /// </summary>
    public static class SecWideGeneralOTAROperation_43700_Lov
    {
        /// <summary>
        /// Disabled
        /// </summary>
        public const int Disabled = 0;
        /// <summary>
        /// MDC Only
        /// </summary>
        public const int MDCOnly = 1;
        /// <summary>
        /// ASTRO Only
        /// </summary>
        public const int ASTROOnly = 2;
        /// <summary>
        /// ASTRO/MDC
        /// </summary>
        public const int ASTROMDC = 3;

    }

    /// <summary>
    /// Code 2 is not assigned. Hardware is 1 and Software is 3.
    /// </summary>
    public static class SecWideGeneralSecureOperation_A9067_Lov
    {
        /// <summary>
        /// Disabled
        /// </summary>
        public const int Disabled = 0;
        /// <summary>
        /// Hardware
        /// </summary>
        public const int Hardware = 1;
        /// <summary>
        /// Software
        /// </summary>
        public const int Software = 3;

    }

    /// <summary>
    /// Code 1 is not assigned. Clear is 2 and Encrypted is 3.
    /// </summary>
    public static class SecWideMDCOTARMode_A8533_Lov
    {
        /// <summary>
        /// Disabled
        /// </summary>
        public const int Disabled = 0;
        /// <summary>
        /// Clear
        /// </summary>
        public const int Clear = 2;
        /// <summary>
        /// Encrypted
        /// </summary>
        public const int Encrypted = 3;

    }

    /// <summary>
    /// Code 1 is not assigned. Immediate is 2 and Delayed is 3.
    /// </summary>
    public static class SecWideMDCOTARPowerUp_A8716_Lov
    {
        /// <summary>
        /// Disabled
        /// </summary>
        public const int Disabled = 0;
        /// <summary>
        /// Immediate
        /// </summary>
        public const int Immediate = 2;
        /// <summary>
        /// Delayed
        /// </summary>
        public const int Delayed = 3;

    }

    /// <summary>
    /// Disabled is 0, key name is 1 and keyset name is 2. The PTT and secure switch tables use the
    /// same numbers.
    /// </summary>
    public static class SecWideMultikeyDisplayOnModeChange_A7877_Lov
    {
        /// <summary>
        /// Disabled
        /// </summary>
        public const int Disabled = 0;
        /// <summary>
        /// Key Name
        /// </summary>
        public const int KeyName = 1;
        /// <summary>
        /// Keyset Name
        /// </summary>
        public const int KeysetName = 2;

    }

    /// <summary>
    /// The numbering is the same as the mode change display table.
    /// </summary>
    public static class SecWideMultikeyDisplayOnPTT_A7879_Lov
    {
        /// <summary>
        /// Disabled
        /// </summary>
        public const int Disabled = 0;
        /// <summary>
        /// Key Name
        /// </summary>
        public const int KeyName = 1;
        /// <summary>
        /// Keyset Name
        /// </summary>
        public const int KeysetName = 2;

    }

    /// <summary>
    /// The numbering is the same as the other two multikey display tables.
    /// </summary>
    public static class SecWideMultikeyDisplayOnSecureSwitchSelect_A7881_Lov
    {
        /// <summary>
        /// Disabled
        /// </summary>
        public const int Disabled = 0;
        /// <summary>
        /// Key Name
        /// </summary>
        public const int KeyName = 1;
        /// <summary>
        /// Keyset Name
        /// </summary>
        public const int KeysetName = 2;

    }

    /// <summary>
    /// The encryption key list is 0 and KVL is 1.
    /// </summary>
    public static class SecureWideKeyloadingSource_43204_Lov
    {
        /// <summary>
        /// Encryption Key List
        /// </summary>
        public const int EncryptionKeyList = 0;
        /// <summary>
        /// KVL
        /// </summary>
        public const int KVL = 1;

    }

}
