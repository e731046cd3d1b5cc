/*
 * Controls whether the CKR number is shown on a hardware encryption key reference record, based on
 * that record's hardware key reference field.
 */
using BL.Core.Interface;
using BL.Constructor.Attribute;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.SecureConfiguration
{
    [ConstraintSettingClass("SecureHardwareEncryptionKeyReferencesList", ConstraintLevel.Internal)]
    public class SecureHardwareEncryptionKeyReferencesList_Internal
    {
        /// <summary>
        /// CKR Number visibility
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Visible", "SecKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667")]
        public static bool conCKRMumberVisible(INode self)
        {
            IRefField hardwareKeyReference = self.GetSibling("SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194") as IRefField;
            // The CKR number is hidden while the sibling reference field reports IsValuePrepend,
            // and shown otherwise.
            return !hardwareKeyReference.IsValuePrepend;
        }
    }
}
