/*
 * Edits one field of a SAC record. paras carry the UI record, the field name and the new value.
 * The management-system validation service checks the edit first. When it passes, the local
 * service turns the name and value into typed field changes, the record goes to the SAC record
 * service in server form, and the returned values are copied back into the same UI record. A
 * validation message is raised as CommonException; otherwise the UI record is returned.
 */
using System;
using System.Collections.Generic;

using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.LocalService;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class EditSACRecordCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            string errorMsg = string.Empty;
            PCRManageSystemSACInfo pcrSACInfo = paras[0] as PCRManageSystemSACInfo;
            string fieldName = paras[1] as string;
            object value = paras[2];

            // A missing or wrongly typed record, or an empty field name, throws before any
            // validation runs.
            if (pcrSACInfo == null || string.IsNullOrEmpty(fieldName))
            {
                throw new ArgumentNullException();
            }

            IList<KeyValuePair<SACRecordFieldType, object>> editedFieldValue = null;
            //// call server to edit
            IPCRMamageSystemUIValidaionService validationService = UIValidateService as IPCRMamageSystemUIValidaionService;
            // If the service is missing, or validation fails without a message, nothing is sent
            // and the record is returned unchanged.
            if (validationService != null && validationService.ValidateWhenEditSACRecordColumn(pcrSACInfo, fieldName, value, out errorMsg))
            {
                // Produces the list of field and value pairs that the server call applies, keyed
                // by SACRecordFieldType.
                PCRLocalService.PrepareSACRecordValue(pcrSACInfo, fieldName, value, out editedFieldValue);

                SACRecordSummary inputSummary = ModelConverter.ToServerModel(pcrSACInfo);
                // The summary is converted again with ConvertTo before it is sent along with the
                // edited field pairs.
                SACRecordSummary outputSummary = ServiceContainer.Instance.SACRecordService.EditSACRecordFields(inputSummary.ConvertTo(), editedFieldValue);
                // Validation can pass yet still return a message; by this point the server call
                // has been made, and the message is then raised.
                if (!string.IsNullOrEmpty(errorMsg))
                {
                    throw new CommonException(CommonErrorCode.GeneralInvalidData, errorMsg);
                }

                if (outputSummary != null)
                {
                    // CopyFrom updates the existing instance, so callers holding this record see
                    // the values the server returned.
                    pcrSACInfo.CopyFrom(ModelConverter.ToUiModel(outputSummary));
                }
            }
            else
            {
                // Failed validation with a message becomes a CommonException; without a message
                // the command returns the record quietly.
                if (!string.IsNullOrEmpty(errorMsg))
                {
                    throw new CommonException(CommonErrorCode.GeneralInvalidData, errorMsg);
                }
            }

            return pcrSACInfo;
        }
    }
}
