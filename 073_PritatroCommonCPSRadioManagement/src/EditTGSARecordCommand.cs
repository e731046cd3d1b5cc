/*
 * Edits one field of a TGSA record. paras carry the UI record, the field name and the new value.
 * The management-system validation service checks the edit first. When it passes, the local
 * service builds typed field changes, the server-form record and those changes go to the TGSA
 * record service, and the returned values are copied into the same UI record. A validation message
 * is raised as CommonException; otherwise the UI record is returned from either branch.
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
    internal class EditTGSARecordCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            string errorMsg = string.Empty;
            PCRManageSystemTGSAInfo tgsaInfo = paras[0] as PCRManageSystemTGSAInfo;
            string fieldName = paras[1] as string;
            object value = paras[2];

            // A missing or wrongly typed record, or an empty field name, throws before validation.
            if (tgsaInfo == null || string.IsNullOrEmpty(fieldName))
            {
                throw new ArgumentNullException();
            }

            IList<KeyValuePair<TGSARecordFieldType, object>> editedFieldValue = null;
            //// call server to edit

            IPCRMamageSystemUIValidaionService validationService = UIValidateService as IPCRMamageSystemUIValidaionService;
            // With no validation service, or a failed check without a message, the else branch
            // returns the record untouched.
            if (validationService != null && validationService.ValidateWhenEditTGSARecordColumn(tgsaInfo, fieldName, value, out errorMsg))
            {
                // Builds the field and value pairs, keyed by TGSARecordFieldType, that the server
                // applies to the record.
                PCRLocalService.PrepareTGSARecordValue(tgsaInfo, fieldName, value, out editedFieldValue);

                TGSARecord inputSummary = ModelConverter.ToServerModel(tgsaInfo);
                // The server-model record is sent as converted, together with the edited field
                // pairs.
                TGSARecord outputSummary = ServiceContainer.Instance.TGSARecordService.EditTGSARecordFields(inputSummary, editedFieldValue);
                // A message returned alongside a passing validation is raised only after the
                // server edit has been made.
                if (!string.IsNullOrEmpty(errorMsg))
                {
                    throw new CommonException(CommonErrorCode.GeneralInvalidData, errorMsg);
                }

                if (outputSummary != null)
                {
                    // Updates the caller's instance in place with the server's values instead of
                    // returning a new object.
                    tgsaInfo.CopyFrom(ModelConverter.ToUiModel(outputSummary));
                }

                return tgsaInfo;
            }
            else
            {
                // A failed validation with a message throws; without one the record is returned as
                // it was.
                if (!string.IsNullOrEmpty(errorMsg))
                {
                    throw new CommonException(CommonErrorCode.GeneralInvalidData, errorMsg);
                }

                return tgsaInfo;
            }
        }
    }
}
