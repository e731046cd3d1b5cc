/*
 * Holds two compile-time string keys, one for the CKRNumber and one for the KeyName of an
 * independent multikey list, each ending in the number its summary repeats.
 */
namespace ASTRO.RadioFeatures.Consts.SharedSetConst
{
    using System;

    [Serializable]
    public sealed class SecureHardwareEncryptionIndependentKeyListSet
    {
        #region Constant

        /// <summary>
        /// 43594
        /// </summary>
        public const string CKRNumber = "SecProfIndependMultikeyListCKR_43594";

        /// <summary>
        /// 43595
        /// </summary>
        public const string KeyName = "SecProfIndependMultikeyListKeyName_43595";

        #endregion
    }
}
