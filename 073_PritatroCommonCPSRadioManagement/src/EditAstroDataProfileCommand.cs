/*
 * Handles an edit to one field of an ASTRO data profile row, either only checking it or committing
 * it. The validation service both decides whether the edit is allowed and returns the field/value
 * pairs and the radio to use. A commit sends those pairs to the data profile service; a check-only
 * call applies them by reflection to an entity copy and converts that copy back into the row, so
 * the user sees the result without saving.
 */
using System;
using System.Collections.Generic;

using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class EditAstroDataProfileCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            string errMsg = string.Empty;
            AstroDataProfile updateDataProfile = paras[0] as AstroDataProfile;
            string editingFieldName = paras[1] as string;
            object editedValue = paras[2];
            //If only validate, not really commit
            bool commitOrValidate = true;
            if (paras.Length >= 5)
            {
                // An index 4 value of false means check only; it must be a bool, or the cast
                // throws.
                commitOrValidate = (bool)paras[4];
            }
            if (updateDataProfile == null || string.IsNullOrEmpty(editingFieldName))
            {
                throw new ArgumentNullException();
            }

            IList<KeyValuePair<ProfileFieldType, object>> fieldValues = null;
            Radio validateRadio = null;
            var validationService = UIValidateService as IASTROUIValidationService;
            // The validation service gets the inverse flag, true when only checking, and fills
            // fieldValues, validateRadio and errMsg.
            if (validationService != null && validationService.ValidateWhenEditRadioDataProfileColumn(updateDataProfile, editingFieldName, editedValue, !commitOrValidate, out fieldValues, out validateRadio, out errMsg))
            {
                if (commitOrValidate)
                {
                    APXDataProfileSummary returnedDataProfile = ServiceContainer.Instance.AstroDataProfileService.EditDataProfileFields(validateRadio, updateDataProfile.ID, fieldValues);
                    updateDataProfile.EditingField = string.Empty;
                    var tempProfile = ModelConverter.ToUiModel(returnedDataProfile, true);
                    // A different ID means the radio now points to another data profile, so the
                    // profile views for the radio are refreshed and the new model is returned in
                    // place of the edited row.
                    if (updateDataProfile.ID != tempProfile.ID)
                    {
                        // the device data profile has changed, need to refresh UI
                        ASTROLocalService.RefreshDataProfileForRadio((APXRadio)validateRadio);
                        return tempProfile;
                    }
                    updateDataProfile.CopyFrom(tempProfile);
                    ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<AstroDataProfile> { tempProfile });
                    return updateDataProfile;
                }
                {
                    // This is reached only when checking, since every commit path above returns.
                    APXDataProfileSummary toValidateProfile = updateDataProfile.ToEntity();
                    foreach (KeyValuePair<ProfileFieldType, object> pair in fieldValues)
                    {
                        string fieldName = pair.Key.ToString();
                        // device data profile entity and data profile field name are different for these three fields
                        if (fieldName == ProfileFieldType.AirInterfaceIPRoamList.ToString())
                        {
                            fieldName = nameof(APXDataProfileSummary.AirInterfaceIP);
                        }
                        else if (fieldName == ProfileFieldType.BluetoothDUNPeerIPRoamList.ToString())
                        {
                            fieldName = nameof(APXDataProfileSummary.BluetoothDUNPeerIP);
                        }
                        else if (fieldName == ProfileFieldType.BluetoothDUNSubscriberIPRoamList.ToString())
                        {
                            fieldName = nameof(APXDataProfileSummary.BluetoothDUNSubscriberIP);
                        }
                        toValidateProfile.GetType().GetProperty(fieldName).SetValue(toValidateProfile, pair.Value);
                    }
                    var clonedDataProfile = ModelConverter.ToUiModel(toValidateProfile, true);
                    updateDataProfile.CopyFrom(clonedDataProfile);
                    return updateDataProfile;
                }
            }
            // A failed validation that has a message becomes an InvalidArgument exception; one
            // without a message returns the row unchanged.
            if (!string.IsNullOrEmpty(errMsg))
            {
                throw new CommonException(CommonErrorCode.InvalidArgument, errMsg);
            }
            return updateDataProfile;
        }
    }
}
