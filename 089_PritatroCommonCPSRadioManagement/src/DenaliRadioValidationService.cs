/*
 * Reuses ASTRORadioValidationService for these radios, but overrides ExtraValidation and
 * ValidateChangeIndicator with empty bodies, so both checks do nothing here.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.RadioManagement.CommonBase;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class DenaliRadioValidationService : ASTRORadioValidationService
    {
        public DenaliRadioValidationService(SharedServices.IServiceContainer serviceContainer)
            : base(serviceContainer)
        {
        }

        protected override void ExtraValidation(Radio radio, JobType type, TransportPreference transport, SecurityFieldRequest fieldsShallBeUpdated)
        {
        }

        /// <summary>
        /// The isRestoreJob flag is ignored, so restore and normal jobs both skip the
        /// change-indicator check.
        /// </summary>
        protected override void ValidateChangeIndicator(Radio radio, JobType type, TransportPreference transport, bool isRestoreJob)
        {
        }
    }
}
