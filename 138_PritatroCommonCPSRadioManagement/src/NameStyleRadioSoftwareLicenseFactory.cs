/*
 * Builds a name-based license from each entitlement item the base factory passes in, copying the
 * product name to Name and the activation id to AID.
 */
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter
{
    class NameStyleRadioSoftwareLicenseFactory : RadioSoftwareLicenseFactory
    {
        protected override RadioSoftwareLicense Create(EntitlementResponseItem entitlementItem)
        {
            return new NameStyleRadioSoftwareLicense()
            {
                Name = entitlementItem.productName,
                AID = entitlementItem.activationId
            };
        }
    }
}
