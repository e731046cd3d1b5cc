/*
 * Holds the two keys for one entry of the secure hardware encryption key reference list: its CKR
 * number and its hardware key reference.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable]
    sealed public class SecureHardwareEncryptionKeyReferencesListSet
    {
         public const string CKRNumber="SecKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667";
         public const string HardwareKeyReference="SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194";
    }
}
