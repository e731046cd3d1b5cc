/*
 * Radio validation for this family derives directly from RadioValidationService. Its overrides
 * turn off the extra-validation, change-indicator and codeplug-version checks. Write-job
 * validation does nothing and returns no security field request, and every radio counts as having
 * the configuration a write job needs.
 */
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class TELTERARadioValidationService : RadioValidationService
    {
        public TELTERARadioValidationService(SharedServices.IServiceContainer serviceContainer)
            : base(serviceContainer)
        {
        }

        protected override void ExtraValidation(Radio radio, JobType type, TransportPreference transport, SecurityFieldRequest fieldsShallBeUpdated)
        {
        }

        protected override void ValidateWritingJob(Radio radio, TransportPreference transport, bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified, bool isWriteProtected, out SecurityFieldRequest updatedCP)
        {
            // C# requires the out parameter to be assigned before returning, and null is the only
            // value this method ever gives it.
            updatedCP = null;
        }

        protected override void ValidateChangeIndicator(Radio radio, JobType type, TransportPreference transport, bool isRestoreJob)
        {
        }

        protected override void ValidateCodeplugVersion(Radio radio)
        {
        }

        protected override bool HasRequiredConfig_For_WriteJob(Radio radio)
        {
            // Always true, so this check never blocks a write job for any radio.
            return true;
        }
    }
}
