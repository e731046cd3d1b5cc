/*
 * Declares the radio validation contract. ValidateDevice checks a radio against a job type and
 * transport settings and returns a SecurityFieldRequest and a supported-connections count through
 * out parameters; RefreshLastProgrammedDate then takes such a request.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public interface IRadioValidationService
    {
        /// <summary>
        /// This overload is the same as the one below, except that it does not output a
        /// correctedJobType.
        /// </summary>
        void ValidateDevice(Radio d, JobType type, bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified, TransportPreference transport, bool isWriteProtected, bool isGeneratingConfig, out SecurityFieldRequest fieldsModifyRequest, out int supportedConnections);

        //Use when JobType type is unknown, and output the calculated JobType
        void ValidateDevice(Radio d, JobType type, bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified, TransportPreference transport, bool isWriteProtected, bool isGeneratingConfig, out SecurityFieldRequest fieldsModifyRequest, out int supportedConnections, out JobType correctedJobType);

        void RefreshLastProgrammedDate(SecurityFieldRequest updatedCP);
    }
}
