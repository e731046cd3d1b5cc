/*
 * Declares the checks the radio management UI runs before edits, CSV import, job creation, MVO
 * selection and deletion. Most members return a bool and report problems through an out error
 * string or a dictionary the caller supplies. The Validate...Model members,
 * ValidateDVRSHashDVRSFile and CheckDeviceModelEditable return nothing.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public interface IValidationUIServiceBase
    {
        /// <summary>
        /// Besides the bool verdict, it returns the field values keyed by DeviceFieldType and a
        /// Radio built for validation.
        /// </summary>
        bool ValidateWhenEditRadioColumn(RadioBase oldDevice, object newValue, string editedFieldName,
            out IList<KeyValuePair<DeviceFieldType, object>> fieldValues,
            out Radio ValidateRadio, out string error);

        bool ValidateWhenEditTemplateColumn(TemplateBase oldTemplate, object newValue, string editedFieldName, out IList<KeyValuePair<TemplateFieldType, object>> fieldValues, out string error);
        /// <summary>
        /// Errors are written into the dictionary the caller passes, not into an out string.
        /// </summary>
        bool ValidateAllRadioFields(Radio radioBase, Dictionary<string, string> errorList);
        bool ValidateRadioWithMVOForImportCSV(ImportRadioFromCSVRequest CSVRequest, Radio radioBase, Dictionary<string, string> tempErrorList);
        void ValidateDeviceModel(RadioBase d);
        void ValidateTemplateModel(TemplateBase template);
        void ValidateDVRSHashDVRSFile(TemplateBase template);
        bool CanCreateJob(JobStatus? jobStatus);
        bool IsRadioSwitchoverRequired(JobStatus? jobStatus, CruncherStatus? cruncherStatus);
        bool IsJobProcessingState(RadioBase radio);
        bool ValidateNewRadio(RadioBase radio, out string error);
        bool FoundInvalidDVRS(ASTRODVRSFileDto DVRSFile, long DVRSHashCode);
        bool CanDeleteRadio(IList<RadioBase> radios);

        bool CanSelectMVO(IList<RadioBase> radios);

        void CheckDeviceModelEditable(RadioBase device);
    }
}
