using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter
{
    /// <summary>
    /// Makes the licence of an entitlement item in one licence style.
    /// </summary>
    interface IRadioSoftwareLicenseFactory
    {
        RadioSoftwareLicense CreateRadioSoftwareLicense(EntitlementResponseItem entitlementItem);
    }

    abstract class RadioSoftwareLicenseFactory : IRadioSoftwareLicenseFactory
    {
        public RadioSoftwareLicense CreateRadioSoftwareLicense(EntitlementResponseItem entitlementItem)
        {
            return Create(entitlementItem);
        }

        protected abstract RadioSoftwareLicense Create(EntitlementResponseItem entitlementItem);
    }

    class FlashcodeRadioSoftwareLicenseFactory : RadioSoftwareLicenseFactory
    {
        protected override RadioSoftwareLicense Create(EntitlementResponseItem entitlementItem)
        {
            // A flash-code licence is told by the model and the flash codes it upgrades between.
            return new FlashcodeRadioSoftwareLicense()
            {
                ModelNumber = entitlementItem.modelNumber,
                SourceFlashCode = entitlementItem.currentFlashCode,
                TargetFlashCode = entitlementItem.newFlashCode,
                AID = entitlementItem.activationId
            };
        }
    }
}
