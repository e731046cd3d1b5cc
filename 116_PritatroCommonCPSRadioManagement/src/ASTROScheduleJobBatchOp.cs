/*
 * Schedules jobs for ASTRO radios and sends device validation to the ASTRO radio validation
 * service. Both ValidateDevice overloads pass the same two fields by reference. Whatever the
 * service stores in them for one device stays on this instance and is seen when the next device is
 * validated. The first overload also returns a corrected job type.
 */
using ASK.Interface;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp

{
    public class ASTROScheduleJobBatchOp : ScheduleJobBatchOp

    {
        private Collection<ISystemKeyData> AttachedASKs;
        private bool? IsSpecialKeyAttached;

        public ASTROScheduleJobBatchOp(ScheduleJobContext context) : base(context)

        {
            // The UI job type from the context is converted to its server counterpart before any
            // device is validated.
            this.JobType = Enum2Enum.ConverterUiJobTypeToServerJobType(context.Type, true);

            // Both fields start null, and only the validation service changes them through the ref
            // arguments.
            AttachedASKs = null;
            IsSpecialKeyAttached = null;
        }

        /// <summary>
        /// Requires the factory's validation service to be an ASTRORadioValidationService; the as
        /// cast yields null otherwise, and the call then throws.
        /// </summary>
        protected override void ValidateDevice(Radio d, JobType type, bool isRestoreJob,
            bool restoreJob_PbaCanNotBeDirectlyModified, TransportPreference transport, bool isWriteProtected,
            bool isGeneratingConfig, out SecurityFieldRequest fieldsModifyRequest, out int supportedConnections,
            out JobType correctedJobType)
        {
            (ValidationServiceFactory.RadioValidationService as ASTRORadioValidationService).ValidateDevice(d, type, isRestoreJob,
                restoreJob_PbaCanNotBeDirectlyModified, transport, isWriteProtected, isGeneratingConfig,
                out fieldsModifyRequest, out supportedConnections, out correctedJobType, ref AttachedASKs, ref IsSpecialKeyAttached);
        }

        protected override void ValidateDevice(Radio d, JobType type, bool isRestoreJob,
            bool restoreJob_PbaCanNotBeDirectlyModified, TransportPreference transport, bool isWriteProtected,
            bool isGeneratingConfig, out SecurityFieldRequest fieldsModifyRequest, out int supportedConnections)
        {
            (ValidationServiceFactory.RadioValidationService as ASTRORadioValidationService).ValidateDevice(d, type, isRestoreJob,
                restoreJob_PbaCanNotBeDirectlyModified, transport, isWriteProtected, isGeneratingConfig,
                out fieldsModifyRequest, out supportedConnections, ref AttachedASKs, ref IsSpecialKeyAttached);
        }
    }
}
